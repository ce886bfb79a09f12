using System;
using DravoNex.renveTra.HR.Enums;
namespace DravoNex.renveTra.HR.ResumeImport
{
    /// <summary>
    /// customized event args for the event of the menu's button been clicked
    /// </summary>
    public class MenuClickEventArgs
        : EventArgs
    {
        /// <summary>
        /// status of the button been clicked indicate type the type to clicked
        /// </summary>
        public EmailStatusEnum MenuType { get; set; }
    }
}
