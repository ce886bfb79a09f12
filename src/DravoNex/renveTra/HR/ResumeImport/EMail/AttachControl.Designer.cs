using System;
using DravoNex.renveTra.Entities;


namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    #region AnalyseDelegate Delegate

    public delegate void AnalyseDelegate(ResumeMailAttach attach, DravoNex.renveTra.HR.Controls.AttachControl attControl);

    #endregion

    #region SaveEnum Enum

    public enum SaveEnum
    {
        Nothing = 0,                    //不做任何修改
        ImportContentToResume = 1,      //将简历正文保存到简历库
        ImportAttachToResume = 2,       //将简历附件保存到简历库
        ImportContentToTemp = 3,        //将简历正文保存到未处理区
        ImportAttachToTemp = 4,         //将简历附件保存到未处理区
        Imported = 5                    //简历已经导入
    }

    #endregion

    #region StatusEnum Enum

    public enum StatusEnum
    {
        Undo = 0,			//初始化状态（邮件列表）
        View = 1,			//查看，没有修改（下方附件和简历区）
        ImportedTemp = 2,	//简历附件或正文已导入到未处理区（邮件列表）
        Imported = 3		//简历附件或正文已导入到人才库（邮件列表）
    }
    #endregion
}
