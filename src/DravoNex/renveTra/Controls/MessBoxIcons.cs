namespace DravoNex.renveTra.Controls
{
    /// <summary>The icon a message box shows.</summary>
    public enum MessBoxIcons
    {
        NONE,
        Information,
        Info = Information,
        INFO = Information,
        info = Information,
        MsgBox_Information = Information,
        MessBox = Information,
        Warning,
        Warn = Warning,
        WARNING = Warning,
        YELLOW = Warning,
        MsgBox_Warning = Warning,
        Error,
        ERROR = Error,
        SystemError = Error,
        Question,
        QUESTION = Question,
        question = Question,
        Success,
        SUCCESS = Success,
        Hook = Success,
        Right = Success,
        Success_TopRight,
        Up,
        提示 = Information,
        意外提示 = Error,
        操作完成 = Success,
    }
}
