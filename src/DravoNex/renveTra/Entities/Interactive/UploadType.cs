namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 上传类型
    /// </summary>
    public enum UploadType
    {
        /// <summary>
        /// 无法导入的简历
        /// </summary>
        ErrorResume
    }
}
