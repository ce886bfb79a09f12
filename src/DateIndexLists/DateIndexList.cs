/*
 * Holds date-and-count pairs and finds the position of the first pair whose date equals a given
 * one, or -1 when none does.
 */
using System;
using System.Collections.Generic;

namespace DateIndexLists
{
    class DateIndexList : List<PairTypes.KeyValueItem<DateTime, int>>
    {
        public int IndexOfDate(DateIndexList list, DateTime date)
        {
            int index = 0;
            foreach (PairTypes.KeyValueItem<DateTime, int> item in list)
            {
                // The comparison is exact to the tick, so a date at 10:00 does not match the same
                // day's midnight.
                if (item.Key == date)
                {
                    return index;
                }
                ++index;
            }
            return -1;
        }
    }
}
