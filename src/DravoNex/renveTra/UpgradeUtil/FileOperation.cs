namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 备份与还原时对文件的操作
    /// </summary>
    public enum FileOperation
    {
        CopyFile,
        DeleteFile,
        RenameFile
    }
}
