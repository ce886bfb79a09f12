namespace DravoNex.renveTra.Controls
{
    /// <summary>An item of an ExtCombobox: shown text, its value, and its spelling (pinyin) for type-ahead.</summary>
    public class ExtComboboxItem
    {
        public ExtComboboxItem(string text, object value, string spell)
        {
            Text = text;
            Value = value;
            Spell = spell;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public string Spell { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
