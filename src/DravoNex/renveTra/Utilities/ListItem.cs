/*
 * Pairs a display text with a value for list controls. ToString shows the text, while equality
 * goes by the value alone.
 */
using System;
namespace DravoNex.renveTra.Utilities
{
	//给List集合提供更多的功能
	public class ListItem<T>
	{
		public string Text
		{
			get;
			private set;
		}
		public T Value
		{
			get;
			private set;
		}

		public ListItem(string text, T value)
		{
			if (text == null) throw new ArgumentNullException("text", "列表项的文本值不能为空");
			this.Text = text;
			this.Value = value;
		}


		public override string ToString()
		{
			return this.Text;
		}
		public override bool Equals(object obj)
		{
			var item = obj as ListItem<T>;
			if (item == null) return false;
			return object.Equals(this.Value, item.Value);
		}
		public override int GetHashCode()
		{
			// Text is never null because the constructor rejects it, so it serves as the hash when
			// Value is null.
			if (this.Value == null) return this.Text.GetHashCode();
			return this.Value.GetHashCode();
		}
	}
}
