/*
 * A BindingList that grids can sort by any public property. ApplySortCore sorts the wrapped list
 * in place with ObjectPropertyCompare, which reads the named property from each item by
 * reflection. It then raises a Reset change so bound controls reload every row. The sort state is
 * a flag, a property and a direction, kept in three fields and read back through the overridden
 * Core properties. Sort lets ordinary code take the same path without going through the
 * IBindingList interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 重写bingdinglist , 当源码实现需要不好实现。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BindingCollection<T> : BindingList<T>
    {
        protected override bool IsSortedCore
        {
            get
            {
                // True only after ApplySortCore has sorted the inner list. RemoveSortCore sets it
                // back to false.
                return isSorted;
            }
        }

        protected override bool SupportsSortingCore
        {
            get
            {
                return true;
            }
        }

        ListSortDirection sortDirectionValue;
        protected override ListSortDirection SortDirectionCore
        {
            get
            {
                return sortDirectionValue;
            }
        }

        PropertyDescriptor sortPropertyValue;
        protected override PropertyDescriptor SortPropertyCore
        {
            get
            {
                return sortPropertyValue;
            }
        }

        protected override bool SupportsSearchingCore
        {
            get
            {
                return true;
            }
        }

        bool isSorted;
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            // Items is a List<T> when the collection was built with the parameterless constructor.
            // If it wraps another IList, the cast gives null, nothing is reordered and isSorted
            // stays false, but the property and direction are still recorded below.
            List<T> listToSort = this.Items as List<T>;
            if (listToSort != null)
            {
                ObjectPropertyCompare<T> pc = new ObjectPropertyCompare<T>(property, direction);
                listToSort.Sort(pc);
                isSorted = true;
            }
            else
            {
                isSorted = false;
            }
            sortPropertyValue = property;
            sortDirectionValue = direction;
            // Reset with index -1 tells bound controls the whole list may have changed, because
            // the in-place Sort moves items without raising an event for each one.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // Only the flag is cleared, so items keep the order of the last sort.
            isSorted = false;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void Sort(PropertyDescriptor property, ListSortDirection direction)
        {
            ApplySortCore(property, direction);
        }
    }

    public class ObjectPropertyCompare<T> : IComparer<T>
    {
        PropertyDescriptor property;
        ListSortDirection direction;

        public ObjectPropertyCompare(PropertyDescriptor property, ListSortDirection direction)
        {
            this.property = property;
            this.direction = direction;
        }

        public int Compare(T x, T y)
        {
            // These early returns skip the direction flip at the end, so null items, and below
            // null property values, sort first in both directions.
            if (x == null && y == null)
            {
                return (0);
            }
            else if (y == null && x != null)
            {
                return (1);
            }
            else if (x == null && y != null)
            {
                return (-1);
            }

            T xWord = x;
            T yWord = y;

            // The property is looked up by the descriptor's Name on each item's runtime type, so
            // every item needs a public property with that name.
            var xValue = xWord.GetType().GetProperty(property.Name).GetValue(xWord, null);
            var yValue = yWord.GetType().GetProperty(property.Name).GetValue(yWord, null);
            if (xValue == null && yValue == null)
            {
                return (0);
            }
            else if (yValue == null && xValue != null)
            {
                return (1);
            }
            else if (xValue == null && yValue != null)
            {
                return (-1);
            }
            int compareResult;
            // IComparable values compare natively, so 3 against 5 gives a negative result. Other
            // values count as equal when Equals says so, and otherwise compare by the
            // culture-sensitive order of their ToString text.
            if (xValue is IComparable)
            {
                compareResult = ((IComparable)xValue).CompareTo(yValue);
            }
            else if (xValue.Equals(yValue))
            {
                compareResult = 0;
            }
            else
            {
                compareResult = xValue.ToString().CompareTo(yValue.ToString());
            }
            if (direction == ListSortDirection.Ascending)
            {
                return (compareResult);
            }
            else
            {
                // Descending negates the result: 3 against 5 becomes positive, so 5 sorts ahead of
                // 3.
                return (compareResult * -1);
            }
        }

        public bool Equals(T xWord, T yWord)
        {
            return (xWord.Equals(yWord));
        }

        public int GetHashCode(T obj)
        {
            return (obj.GetHashCode());
        }
    }

}
