namespace DravoNex.renveTra.SkinLoader
{
	/// <summary>
	/// 换肤事件委托
	/// </summary>
	public delegate void SkinChangedEventHandler(object sender, SkinChangedEventArgs e);
}
