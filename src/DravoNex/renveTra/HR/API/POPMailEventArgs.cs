/*
 * Carries one POP3 client message together with an index and a count.
 */
using LumiSoft.Net.POP3.Client;
using System;
namespace DravoNex.renveTra.HR.API
{
	public class POPMailEventArgs
	{
		public int Index
		{
			get;
			set;
		}

		public int Count
		{
			get;
			set;
		}

		public POP3_ClientMessage POP3ClientMsg
		{
			get;
			set;
		}
	}
}
