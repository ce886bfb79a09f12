/*
 * Holds the text shown for unexpected errors and appends exception details to a log file. The
 * default log path is log.txt under the application base directory, computed once and then cached.
 */
using System;
using System.IO;

namespace DravoNex.renveTra.Utilities
{
	public class ErrorMessage
	{
		public const string Title = "系统错误";

		private static string _LogFilePath;
		public static string LogFilePath
		{
			get
			{
				if (_LogFilePath == null)
				{
					_LogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
				}
				return _LogFilePath;
			}
		}

		public static string Message = "系统发生错误，请通过以下方式联系客服人员。"
			+ Environment.NewLine + "客服热线：000-00000000" + Environment.NewLine + "QQ咨询：000000000";

		public static void WriteLog(Exception e, string LogFilePath)
		{
			try
			{
				FileInfo fileInfo = new FileInfo(LogFilePath);
				if (fileInfo.Exists)
				{
					// Once the log passes 1,048,576 bytes (1 MiB) it is deleted and AppendText
					// starts a fresh file, which keeps the log near that size; any I/O failure is
					// swallowed.
					if (fileInfo.Length > (1024 * 1024))
					{
						fileInfo.Delete();
					}
				}

				string str = "==============" + DateTime.Now.ToString() + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine;
				using (var sw = File.AppendText(LogFilePath))
				{
					sw.WriteLine(str);
				}
			}
			catch
			{
			}
		}
	}
}
