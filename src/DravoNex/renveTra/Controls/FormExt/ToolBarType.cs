namespace DravoNex.renveTra.Controls.FormExt
{
    /// <summary>The kind of tool bar an ExtForm shows.</summary>
    public enum ToolBarType
    {
        HR,
        Simple,
    }
}
