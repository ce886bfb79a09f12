namespace DravoNex.renveTra.Controls
{
    /// <summary>An item of the drop-down list an ExtButtonEx opens.</summary>
    public class ExtListBoxItem
    {
        public ExtListBoxItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
