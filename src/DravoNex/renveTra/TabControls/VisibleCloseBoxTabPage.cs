namespace DravoNex.renveTra.TabControls
{
    /// <summary>Names, by its text, a tab page of an ExtTabControl that shows a close box.</summary>
    public class VisibleCloseBoxTabPage
    {
        public VisibleCloseBoxTabPage(string tabPageText)
        {
            TabPageText = tabPageText;
        }

        public string TabPageText { get; set; }
    }
}
