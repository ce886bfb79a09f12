using System;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Stages of one POP mail collection run; members carry implicit values from 0 in declaration
    /// order, so inserting or reordering members changes any stored or compared numeric value.
    /// </summary>
    public enum POPMailState
    {
        UnStart,
        Starting, 
        Connecting,
        ConnectSucccessed,
        ConnectFailed,
        /// <summary>
        /// ConnectBreak marks a connection lost after it was made, unlike ConnectFailed.
        /// </summary>
        ConnectBreak,

        Logining,
        LoginSuccessed,
        LoginFailed,

        ReceiveIniting,
        Receiving,
        Handling,
        Cancelling,
        Cancelled,

        AccountSetting,
        AccountSettingFinished,
        AccountSettingCancelled,

        /// <summary>
        /// FinishedButError ends the run with errors, so a finished run has two possible end states
        /// besides Cancelled and Exception.
        /// </summary>
        Finished,
        FinishedButError,

        /// <summary>
        /// Exception has no Succeeded/Failed pair and can end any stage.
        /// </summary>
        Exception
    }
	/// <summary>
	/// 邮箱处理状态。
	/// </summary>
	public enum POPMailHandleState
	{
		/// <summary>
		/// 刚开始。
		/// </summary>
		UnStart,
		/// <summary>
		/// 尝试连接服务器。
		/// </summary>
		TryConnect,
		/// <summary>
		/// 连接成功。
		/// </summary>
		ConnectSuccess,
		/// <summary>
		/// 连接失败。
		/// </summary>
		ConnectFail,
		/// <summary>
		/// 连接错误。
		/// </summary>
		ConnectError,
		/// <summary>
		/// 连接中断。
		/// </summary>
		ConnectBreak,

		/// <summary>
		/// 尝试登录。
		/// </summary>
		TryLogin,
		/// <summary>
		/// 登录成功。
		/// </summary>
		LoginSuccess,
		/// <summary>
		/// 登录失败。
		/// </summary>
		LoginFail,
		/// <summary>
		/// 登录错误。
		/// </summary>
		LoginError,

		/// <summary>
		/// 尝试收取邮件。
		/// </summary>
		TryReceiveMail,
		/// <summary>
		/// 初始化收件。
		/// </summary>
		ReceiveIniting,
		/// <summary>
		/// 正在计数。
		/// </summary>
		ReceiveCount,
		/// <summary>
		/// 正在收取。
		/// </summary>
		Receiving,
		/// <summary>
		/// 正在处理。
		/// </summary>
		ReceiveHandling,
		/// <summary>
		/// 处理完成。
		/// </summary>
		ReceiveFinished,
		/// <summary>
		/// 处理出错。
		/// </summary>
		ReceiveError,
		/// <summary>
		/// 正在取消。
		/// </summary>
		Cancelling,
		/// <summary>
		/// 已经取消。
		/// </summary>
		Canceled
	}
}
