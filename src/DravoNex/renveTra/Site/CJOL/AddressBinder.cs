/*
 * Moves an Address between an entity and an HTML list box whose options form a tree, each option's
 * depth being how many IndentText prefixes lead its text. GetValue climbs from the selected option
 * to its ancestors via FindParentIndex and feeds each stripped text and level to ApplyPart.
 * SetValue descends via FindChildIndex to select the deepest option matching Province, City and
 * District. GetLevel alone measures depth and strips the prefix, so both directions compare the
 * same text.
 */
namespace DravoNex.renveTra.Site.CJOL
{
    using DravoNex.renveTra.BindingModel;
    using ListBox = DravoNex.renveTra.BindingModel.ListBox;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.Site.Core;
    using DravoNex.renveTra.Utilities;
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class AddressBinder : IElementBinder
    {
        // Fields
        private static readonly string IndentText;

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Bind(Element element, object entity)
        {
            // OneWay copies from the page into the entity; any other direction writes the entity's
            // address into the list box.
            if (element.Direction == Direction.OneWay)
            {
                this.GetValue(element, entity);
            }
            else
            {
                this.SetValue(element, entity);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetValue(Element element, object entity)
        {
            IAccessor accessor = element.Accessor;
            // A fresh Address is always assigned, so with nothing selected the entity receives an
            // empty one.
            Address address = new Address();
            ListBox listBox = (ListBox) element;
            if (listBox == null)
            {
                throw new ArgumentException("bindingElement is not a ListBoxBindingElement.");
            }
            HtmlElementCollection items = listBox.Items;
            int selectedIndex = listBox.SelectedIndex;
            // Deeper parts are applied first and item 0 is never read. Example: items 1 'P' (level
            // 0), 2 'C' (level 1), 3 'D' (level 2) with 3 selected give District D, then City C,
            // then Province P, and index 0 ends the loop.
            while (selectedIndex > 0)
            {
                string text;
                int level = this.GetLevel(items[selectedIndex], out text);
                this.ApplyPart(address, text, level);
                selectedIndex = this.FindParentIndex(items, selectedIndex);
            }
            accessor.SetValue(entity, address);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AddressBinder()
        {
            // Each repeat of this unit at the start of an option's text adds one level.
            IndentText = "　";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FindParentIndex(HtmlElementCollection items, int index)
        {
            string text;
            int level = this.GetLevel(items[index], out text);
            int i;
            // Steps back to the nearest earlier option with a smaller level; with none, the loop
            // halts at 0, which GetValue treats as the end.
            for (i = index - 1; (i > 0) && (this.GetLevel(items[i], out text) >= level); i--)
            {
            }
            return i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FindChildIndex(HtmlElementCollection items, int index, string text)
        {
            string current;
            int level = this.GetLevel(items[index], out current);
            // Only the run of deeper options right after index is searched, so a name matches
            // inside this parent's subtree; -1 means not found there.
            for (int i = index + 1; (i < items.Count) && (this.GetLevel(items[i], out current) > level); i++)
            {
                if (object.Equals(text, current))
                {
                    return i;
                }
            }
            return -1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddressBinder()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyPart(Address address, string text, int level)
        {
            // A top-level text ending in 市 counts as a city; since deeper parts arrive first, a
            // child already stored as City shifts to District. Example: 'X市' over level-1 'Y'
            // gives City 'X市', District 'Y'.
            if (level == 0)
            {
                if (text.EndsWith("市"))
                {
                    if (!string.IsNullOrEmpty(address.City) && string.IsNullOrEmpty(address.District))
                    {
                        address.District = address.City;
                    }
                    address.City = text;
                }
                else
                {
                    address.Province = text;
                }
            }
            else if (level == 1)
            {
                address.City = text;
            }
            else
            {
                // Any other level, including the -1 that GetLevel returns for null text, sets
                // District.
                address.District = text;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetLevel(HtmlElement option, out string text)
        {
            text = option.InnerText;
            if (text == null)
            {
                return -1;
            }
            int level = 0;
            while (text.StartsWith(IndentText))
            {
                level++;
                text = text.Substring(IndentText.Length);
            }
            return level;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetValue(Element element, object entity)
        {
            IAccessor accessor = element.Accessor;
            Address address = (Address) accessor.GetValue(entity);
            if (address != null)
            {
                ListBox listBox = (ListBox) element;
                if (listBox == null)
                {
                    throw new ArgumentException("bindingElement is not a ListBoxBindingElement.");
                }
                HtmlElementCollection items = listBox.Items;
                HtmlElement htmlElement = element.HtmlElement;
                string.Format("Address, HtmlElement {{TagName={1} Id={2} Name={3}}}.", new object[] { address, htmlElement.TagName, htmlElement.Id, htmlElement.Name });

                // index keeps the deepest match and found the parent to search under; a failed
                // lookup sets found to -1 and skips later parts. Example: Province at 5 with City
                // not found selects 5.
                int index = 0;
                int found = 0;
                if (!string.IsNullOrEmpty(address.Province))
                {
                    // The search starts at item 0, so an empty Province leaves found at 0 and City
                    // is sought from there.
                    found = this.FindChildIndex(items, found, address.Province);
                    if (found != -1)
                    {
                        index = found;
                    }
                }
                if ((found != -1) && !string.IsNullOrEmpty(address.City))
                {
                    found = this.FindChildIndex(items, found, address.City);
                    if (found != -1)
                    {
                        index = found;
                    }
                }
                if ((found != -1) && !string.IsNullOrEmpty(address.District))
                {
                    found = this.FindChildIndex(items, found, address.District);
                    if (found != -1)
                    {
                        index = found;
                    }
                }
                listBox.SelectedIndex = index;
            }
        }
    }
}
