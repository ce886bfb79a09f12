/*
 * Hands out log repositories resolved from Container.Default and wraps three logging calls so that
 * they never fail the caller. Four getters resolve on every call. The click and status getters
 * resolve once and keep the result in static fields shared process-wide. The Write methods skip an
 * empty user id and swallow any exception thrown while resolving or writing.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;

namespace DravoNex.renveTra.AdoDataAccess.Factory
{
	public class LogFactory
	{
		public static IExceptionLogRepository GetApplicationExceptionLog()
		{
			return Container.Default.Resolve<IExceptionLogRepository>();
		}

		public static IOperatorTimeLogRepository GetApplicationOperatorTimeLog()
		{
			return Container.Default.Resolve<IOperatorTimeLogRepository>();
		}

		public static IUploadLogRepository GetResumeImportUploadLog()
		{
			return Container.Default.Resolve<IUploadLogRepository>();
		}

		public static IEmailOperatorLogRepository GetEmailOperatorLog()
		{
			return Container.Default.Resolve<IEmailOperatorLogRepository>();
		}

		public static IUserClickLogRepository GetApplicationClickLog()
		{
			// On the first call the repository is resolved and cached; later calls return the
			// cached instance.
			if (LogFactory._userClickLog == null)
			{
				LogFactory._userClickLog = Container.Default.Resolve<IUserClickLogRepository>();
			}
			return LogFactory._userClickLog;
		}

		public static IUserStatusLogRepository GetApplicationStatusLog()
		{
			if (LogFactory._userStatusLog == null)
			{
				LogFactory._userStatusLog = Container.Default.Resolve<IUserStatusLogRepository>();
			}
			return LogFactory._userStatusLog;
		}

		public static void WriteClickLog(DataPointTypeEnum clickType, Guid Userid)
		{
			// Any exception, including a failed resolve, is discarded without being reported.
			try
			{
				// Guid.Empty stands for no user, so nothing is logged for it.
				if (Userid != Guid.Empty)
				{
					LogFactory.GetApplicationClickLog().WriteClickLog(clickType, Userid);
				}
			}
			catch
			{
			}
		}

		public static void WriteStatusLog(DataPointTypeEnum clickType, string ItemValue, Guid userID)
		{
			try
			{
				if (userID != Guid.Empty)
				{
					LogFactory.GetApplicationStatusLog().WriteStatusLog(clickType, ItemValue, userID);
				}
			}
			catch
			{
			}
		}

		public static void WriteStatusLog(DataPointTypeEnum clickType, string[] itemList, Guid userID)
		{
			try
			{
				if (userID != Guid.Empty)
				{
					LogFactory.GetApplicationStatusLog().WriteStatusLog(clickType, itemList, userID);
				}
			}
			catch
			{
			}
		}

		private static IUserStatusLogRepository _userStatusLog;

		private static IUserClickLogRepository _userClickLog;
	}
}
