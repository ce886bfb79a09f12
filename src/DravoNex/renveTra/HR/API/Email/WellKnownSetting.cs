/*
 * Holds constant host-name prefixes and port numbers for SMTP and POP mail servers, each with a
 * plain port and an SSL port.
 */
namespace DravoNex.renveTra.HR.API.Email
{
	public class WellKnownSetting
	{
		public static readonly string Smtp_Url_Smtp = "smtp.";

		public static readonly string Smtp_Url_Mail = "mail.";

		public static readonly int Smtp_Port = 25;

		public static readonly int Smtp_Port_SSL = 465;

		public static readonly string Pop_Url_Pop = "pop.";

		public static readonly string Pop_Url_Pop3 = "pop3.";

		public static readonly string Pop_Url_Mail = "mail.";

		public static readonly int Pop_Port = 110;

		public static readonly int Pop_Port_SSL = 995;
	}
}
