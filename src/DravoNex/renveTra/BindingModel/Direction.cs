namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// Which way a binding copies. Forward (the default) fills the site page from the entity.
    /// Reading the page back into the entity (or the sync mapping) is named four ways by the site
    /// binders of different versions (ChinaHR From, ZhaoPin To, CJOL OneWay, 51Job Backward); each
    /// of them tests its own name for that read and writes the page otherwise, so the four are one
    /// value.
    /// </summary>
    public enum Direction
    {
        Forward = 0,
        Backward = 1,
        From = Backward,
        To = Backward,
        OneWay = Backward
    }
}
