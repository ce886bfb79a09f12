namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Three values with implicit numbers 0 to 2.
    /// </summary>
    public enum TagFalgMenuType
    {
        ConditionSetting,
        GridSetting,
        MenuSetting,
        // The names the résumé screen (009 TalentControl) gives the same three menus: the search
        // condition's tag menu, the grid tool bar's menu (selected rows) and the grid's menu (all rows).
        SelectedTagFalg = ConditionSetting,
        GridResumeSelectedTagFalg = GridSetting,
        GridAllTagFalg = MenuSetting
    }
}
