namespace DravoNex.renveTra.AddinAccess.AppAssistantAddin
{
    /// <summary>
    /// 工具栏缓存数据(缩略图)实体
    /// </summary>
    public class AssistantThumbnail
    {
        /// <summary>
        /// 缓存的缩略图是否存在
        /// </summary>
        public bool IsEixsits { get; set; }
    }
}
