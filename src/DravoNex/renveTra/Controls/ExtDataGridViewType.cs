namespace DravoNex.renveTra.Controls
{
    /// <summary>How an ExtDataGridView lays out its rows.</summary>
    public enum ExtDataGridViewType
    {
        Normal,
        Default = Normal,
        Simple,
        TypeSimple = Simple,
        SimpleCommon,
        SimpleView,
        ExtraordinaryMulit,
        Expand,
        Detail,
        DetailView,
        TableView,
        Talent,
        Blue,
        简历模式 = ExtraordinaryMulit,
    }
}
