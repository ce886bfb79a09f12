/*
 * Event data that carries an import model together with the import status it had before the
 * change.
 */
using System;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.HR.ResumeImport.LocalFile;
namespace DravoNex.renveTra.HR.ResumeImport
{
    public class ImportEventArgs
        : EventArgs
    {
        /// <summary>
        /// 当前Model
        /// </summary>
        public ImportResumeModel Model { get; set; }

        /// <summary>
        /// 原导入状态 
        /// </summary>
        public ImportStatusEnum OldStatus { get; set; }
    }
}
