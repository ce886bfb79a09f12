using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 可排序的绑定列表: a grid bound to it sorts by a column when its header is clicked (IBindingList.ApplySort).
    /// </summary>
    public class BindingView<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection = ListSortDirection.Ascending;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = this.Items as List<T>;
            if (items == null)
            {
                return;
            }
            Comparison<T> compare = (x, y) => CompareValues(prop.GetValue(x), prop.GetValue(y));
            // A stable sort: rows with equal values keep their order.
            List<KeyValuePair<int, T>> indexed = new List<KeyValuePair<int, T>>();
            for (int i = 0; i < items.Count; i++)
            {
                indexed.Add(new KeyValuePair<int, T>(i, items[i]));
            }
            indexed.Sort((a, b) =>
            {
                int result = compare(a.Value, b.Value);
                if (direction == ListSortDirection.Descending)
                {
                    result = -result;
                }
                return result != 0 ? result : a.Key.CompareTo(b.Key);
            });
            for (int i = 0; i < indexed.Count; i++)
            {
                items[i] = indexed[i].Value;
            }
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }

        private static int CompareValues(object x, object y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }
            if (y == null)
            {
                return 1;
            }
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
            {
                return comparable.CompareTo(y);
            }
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
