namespace Timestamps {
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

internal class TimestampIndexList : List<aN5LuvZGHHs8v5W1B8.TimestampedValue<DateTime, int>>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int IndexOfTimestamp(TimestampIndexList list, DateTime timestamp)
	{
		// Searches the list passed in, not this instance; the first matching position wins, and an
		// empty list or no match gives -1.
		int index = 0;
		foreach (aN5LuvZGHHs8v5W1B8.TimestampedValue<DateTime, int> entry in list)
		{
			if (entry.folaUqeSj9() == timestamp)
			{
				return index;
			}
			index++;
		}
		return -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TimestampIndexList()
	{
	}
}
}
