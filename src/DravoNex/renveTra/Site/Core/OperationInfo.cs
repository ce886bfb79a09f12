namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// An operation for a SiteHandler: the operation, its service, and its data.
    /// </summary>
    public class OperationInfo
    {
        public string OperateName { get; set; }
        public string SeviceName { get; set; }
        public object Data { get; set; }
    }
}
