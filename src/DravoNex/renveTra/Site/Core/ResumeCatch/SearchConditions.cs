namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// The conditions of a quick (key word) resume search.
    /// </summary>
    public class SearchConditions
    {
        public string KeyWord { get; set; }
    }
}
