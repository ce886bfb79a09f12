/*
 * Holds options for receiving mail: IDs of mail already received, an earliest send date, and count
 * and size allowances.
 */
using System;
using System.Collections.Generic;
namespace DravoNex.renveTra.HR.API
{
	public class MailReceiveParameter
	{
		public MailReceiveParameter()
		{
			// Defaults to the earliest representable date; ReceivedMailIds stays null and both
			// allowances zero until set.
			this.SendDateBegin = DateTime.MinValue;
		}

		public IList<string> ReceivedMailIds
		{
			get;
			set;
		}

		public DateTime SendDateBegin
		{
			get;
			set;
		}

		public int AllowReceiveCount
		{
			get;
			set;
		}

		public int AllowReceiveSize
		{
			get;
			set;
		}
	}
}
