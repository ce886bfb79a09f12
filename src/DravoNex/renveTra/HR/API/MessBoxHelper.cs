/*
 * Shows modal message dialogs built on MessageBoxForm for information, warning, success, error,
 * question and OK/Cancel prompts, and one variant also writes a log entry through a repository
 * resolved from Container.Default. Plain overloads show the dialog without an owner, and owner
 * overloads pass an IWin32Window or Control to ShowDialog. The *Invoke methods check
 * InvokeRequired and, from a worker thread, marshal themselves through MyDelegate onto the
 * control's thread, where the same method runs again and shows the dialog. Most methods swallow
 * exceptions and return a fixed DialogResult instead. No state is shared between calls.
 */
using System;

using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Stateless static class: each public method creates a fresh MessageBoxForm, shows it modally,
    /// and disposes it through a using block once ShowDialog returns. Every method carries
    /// MethodImplOptions.NoInlining, which stops the JIT from inlining it, so it always runs in its
    /// own stack frame.
    /// </summary>
    public static class MessBoxHelper
    {
        #region --------------以更加友好的方式呈现一个捕获了的异常------------
        /// <summary>
        /// 以更加友好的方式呈现一个捕获了的异常,并写入一条日志（主Catch块）
        /// 已经指定当前是什么“Module”，则在前面追加当前Module,如果没有，则与其他的函数无区别
        /// </summary>
        /// <param name="text">异常被捕获的位置</param>
        /// <param name="exCategory">异常的描述</param>
        /// <param name="ex">捕获到的异常</param>
        /// <param name="moduleType">异常属于什么域，所以该参数应该是ModuleType枚举类型里的内容</param>
        /// <param name="caption">窗体对话框标题</param>
        /// <param name="buttons">Messagebox上面的按钮类型</param>
        /// <param name="icon">Messagebox上面的显示出来的图标类型</param>
        /// <param name="buttonTexts">Messagebox的按钮的显示的格式</param>
        /// <param name="closeResult">当点击Messagebox右上角X按钮或是用户点击ESC键时返回。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxCatchException(string moduleType, string text, Exception ex = null,
            string exCategory = "弹出错误提示", string caption = "错误提示", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessBoxIcons icon = MessBoxIcons.NONE, string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            // The dialog step has its own try block. A failure while building or showing the form
            // is swallowed there, and control still reaches the logging step below.
            try
            {
                // The caption, buttons, icon, buttonTexts and closeResult values go to the form
                // unchanged. With only moduleType and text given, the defaults supply the "错误提示"
                // caption, a single OK button and MessBoxIcons.NONE.
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    // Application.DoEvents processes window messages already queued on this thread
                    // before the modal loop starts, so pending paint or input work is handled
                    // first.
                    Application.DoEvents();
                    // ShowDialog blocks until the dialog closes, so the log entry below is written
                    // only after the user has dismissed the message.
                    dialog.ShowDialog();

                }
            }
            catch { }
            //写入日志。这里是Catch块的主方法。所以需要写日志。
            try
            {
                // A log entry is written only when an exception object is passed. A call with just
                // moduleType and text shows the dialog and logs nothing.
                if (ex != null)
                {
                    // The repository is resolved from Container.Default on every call rather than
                    // being cached. If the resolve or the Log call throws, the empty catch absorbs
                    // it, so this method does not throw to its caller from either step.
                    var exceptionLogRepository = Container.Default.Resolve<IExceptionLogRepository>();
                    // The entry is recorded at ExceptionLevelEnum.AppError with the caller's
                    // moduleType and exCategory. The last three arguments are fixed at null, false
                    // and null.
                    exceptionLogRepository.Log(ex, Entities.ExceptionLevelEnum.AppError, moduleType, exCategory, null, false, null);
                }
            }
            catch { }
        }
        #endregion
        #region 【扩展】以更加友好的方式呈现一个捕获了的异常
        /// <summary>
        /// 以更加友好的方式呈现一个捕获了的异常
        /// </summary>
        /// <param name="text"></param>
        /// <param name="exCategory"></param>
        /// <param name="ex"></param>
        /// <param name="caption"></param>
        /// <param name="buttons"></param>
        /// <param name="icon"></param>
        /// <param name="buttonTexts"></param>
        /// <param name="closeResult"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxCatchException(string text, Exception ex = null,
            string exCategory = "弹出错误提示", string caption = "错误提示", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessBoxIcons icon = MessBoxIcons.NONE, string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            // Runs the same dialog step as the module-aware overload, with every failure
            // discarded. Because the method returns void, the caller cannot tell whether the
            // dialog appeared.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog();

                }
            }
            catch { }
        }
        #endregion

        #region -------普通消息提示框--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxInfo(string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.INFO,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            // Ownerless information dialog. The result of ShowDialog is dropped and any exception
            // is swallowed, so the call returns normally either way.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog();

                }
            }
            catch { }
        }
        /// <summary>
        /// 以友好的方式呈现一个消息提示框（新增拥有者功能）
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxInfo(IWin32Window form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.INFO,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    // With ShowInTaskbar off, the dialog gets no taskbar button of its own.
                    // ShowDialog(form) makes form its owner, so the dialog stays above that
                    // window.
                    dialog.ShowInTaskbar = false;
                    Application.DoEvents();
                    dialog.ShowDialog(form);
                }
            }
            catch { }
        }
        #endregion
        #region -------MessBoxInfoInvoke--------

        /// <summary>
        /// Forwards to MessBoxInfoInvoke with empty text, an OK button and the info icon. Apart
        /// from the caption, the only content handed to the form is the OperateMessage object, and
        /// the call gets the same cross-thread marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxOperateMessage(Control form, OperateMessage operateMessage,
                        string caption = "消息提示")
        {
            return MessBoxInfoInvoke(form, "", caption ,
                MessageBoxButtons.OK, MessBoxIcons.INFO, null,
                DialogResult.None, operateMessage);
        }

        /// <summary>
        /// 在UI线程中调用它，以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="ctl">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxInfoInvoke(Control ctl, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.INFO,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None, OperateMessage operateMessage = null)
        {

            // InvokeRequired is true when the calling thread is not the one that created ctl's
            // handle. In that case the call is re-sent to the owning thread instead of creating a
            // form on the wrong thread.
            if (ctl.InvokeRequired)
            {
                // Control.Invoke blocks this thread until the method has run again on the UI
                // thread, then returns its DialogResult boxed as object, hence the cast. The eight
                // arguments must follow MyDelegate's parameter order. On the UI thread
                // InvokeRequired is false, so the recursion stops after one hop.
                return (DialogResult)ctl.Invoke(new MyDelegate(MessBoxInfoInvoke), ctl, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage);
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        // The OperateMessage is set before the dialog is shown. A null value is
                        // passed through unchanged.
                        dialog.OperateMessage = operateMessage;

                        #region 显示的时候，如果窗体显示到屏幕外则显示到窗体中间
                        // For a Form owner with a negative X or Y, such as Location (-10, 40), the
                        // dialog is centred on the screen. A Form at (0, 0) or (200, 150) leaves
                        // StartPosition as MessageBoxForm set it. An owner that is not a Form,
                        // such as a panel, always gets CenterScreen.
                        if (ctl is Form)
                        {
                            if (ctl.Location.X < 0 || ctl.Location.Y < 0)
                            {
                                dialog.StartPosition = FormStartPosition.CenterScreen;
                            }
                        }
                        else
                        {
                            dialog.StartPosition = FormStartPosition.CenterScreen;
                        }
                        #endregion
                        Application.DoEvents();
                        // ShowDialog(ctl) makes ctl the owner. The chosen button's DialogResult
                        // goes back to the caller directly, or through Invoke to the worker
                        // thread.
                        return dialog.ShowDialog(ctl);

                    }
                }
                catch
                {
                    // Any failure while building or showing the dialog is reported as OK, so the
                    // caller cannot tell it apart from a user pressing OK.
                    return DialogResult.OK;
                }
            }

        }
        #endregion
        #region -------普通警告提示框--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxWarning(string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.WARNING, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            // Ownerless warning dialog with the WARNING icon by default. Any exception is
            // swallowed and nothing is returned.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog();

                }
            }
            catch { }
        }
        /// <summary>
        /// 以友好的方式呈现一个消息提示框（新增拥有者功能）
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxWarning(IWin32Window owner, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.WARNING, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            // No try block surrounds this overload, unlike the ownerless MessBoxWarning. An
            // exception from creating or showing the dialog therefore reaches the caller, and
            // otherwise the pressed button's DialogResult is returned.
            using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
            {
                Application.DoEvents();
                return dialog.ShowDialog(owner);
            }
        }
        #endregion
        #region -------MessBoxWarningInvoke--------
        /// <summary>
        /// 在控件的上下文中执行提示框，以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxWarningInvoke(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.WARNING,
                                string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None,
                                OperateMessage operateMessage = null)
        {
            // Uses the same marshalling as MessBoxInfoInvoke. From a worker thread, the arguments
            // are packed into an array in MyDelegate's parameter order and run on form's thread
            // through Invoke.
            if (form.InvokeRequired)
            {
                var option = new MyDelegate(MessBoxWarningInvoke);
                object[] args = { form, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage };
                return (DialogResult)form.Invoke(option, args);
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        dialog.OperateMessage = operateMessage;
                        Application.DoEvents();
                        // Unlike MessBoxInfoInvoke, the dialog is shown with no owner and no
                        // start-position adjustment, even though form is supplied.
                        return dialog.ShowDialog();
                    }
                }
                catch
                {
                    // A failure anywhere in the try block returns OK to the caller.
                    return DialogResult.OK;
                }
            }
        }
        #endregion
        #region -------普通成功提示框--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxSuccess(string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.SUCCESS, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            // Ownerless success dialog with the SUCCESS icon by default. The result is dropped and
            // exceptions are swallowed.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog();
                }
            }
            catch { }
        }
        /// <summary>
        /// 以友好的方式呈现一个成功信息提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxSuccess(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.SUCCESS, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    if (dialog != null)
                    {
                        // The dialog is centred on the screen whatever form's position, and
                        // ShowDialog(form) then makes form its owner.
                        dialog.StartPosition = FormStartPosition.CenterScreen;
                        Application.DoEvents();
                        dialog.ShowDialog(form);
                    }
                    else
                    {
                        dialog.ShowDialog(form);
                    }
                }
            }
            catch { }
        }
        #endregion
        #region -------MessBoxSuccessInvoke--------
        /// <summary>
        /// 在UI线程中调用它，以友好的方式呈现一个提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxSuccessInvoke(Control form, string text,
            string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.SUCCESS, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None,
                                OperateMessage operateMessage = null)
        {
            // Same one-hop marshalling as the other *Invoke methods: a worker-thread call
            // re-enters this method on form's thread and waits for its result.
            if (form.InvokeRequired)
            {
                var option = new MyDelegate(MessBoxSuccessInvoke);
                object[] args = { form, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage };
                return (DialogResult)form.Invoke(option, args);
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        dialog.OperateMessage = operateMessage;
                        Application.DoEvents();
                        // The dialog is shown without an owner. form is used only to find the UI
                        // thread.
                        return dialog.ShowDialog();
                    }
                }
                catch
                {
                    // A failure returns OK, so it looks the same as a user pressing OK.
                    return DialogResult.OK;
                }
            }
        }
        #endregion

        #region -------普通错误提示框--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxError(IWin32Window owner, string text, string caption = "系统错误",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.ERROR, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            // Owned error dialog whose caption defaults to "系统错误". The result is discarded and any
            // exception is swallowed, so the call returns normally either way.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog(owner);
                }
            }
            catch { }
        }
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MessBoxError(string text, string caption = "系统错误",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.ERROR, string buttonTexts = null,
                                DialogResult closeResult = DialogResult.None)
        {
            try
            {

                // Ownerless variant of the error dialog. It behaves like the owned overload except
                // that no owner is passed to ShowDialog.
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    dialog.ShowDialog();
                }
            }
            catch { }
        }
        #endregion
        #region -------MessBoxErrorInvoke--------
        /// <summary>
        /// 在UI线程中调用它，以友好的方式呈现一个错误提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxErrorInvoke(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.ERROR,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None,
                                OperateMessage operateMessage = null)
        {
            // From a worker thread, the arguments are packed in MyDelegate's order and run on
            // form's thread. The cast unboxes the DialogResult that Invoke returns as object.
            if (form.InvokeRequired)
            {
                var option = new MyDelegate(MessBoxErrorInvoke);
                object[] args = { form, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage };
                return (DialogResult)(form.Invoke(option, args));
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        dialog.OperateMessage = operateMessage;
                        Application.DoEvents();
                        // Shown without an owner, like the other *Invoke methods apart from
                        // MessBoxInfoInvoke.
                        return dialog.ShowDialog();
                    }
                }
                catch
                {
                    // A failure returns OK.
                    return DialogResult.OK;
                }
            }
        }
        #endregion

        #region -------普通问题提示框--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxQuestion(string text, string caption = "选择提示",
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            // The question dialog defaults to Yes and No buttons. The pressed button's result is
            // returned from inside the using block, and the form is still disposed on the way out.
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    Application.DoEvents();
                    return dialog.ShowDialog();

                }
            }
            catch { }
            // Reached only when the try block threw. Returning No means a caller that checks for
            // Yes treats a failed dialog as a refusal.
            return DialogResult.No;
        }
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxQuestion(Control form, string text, string caption = "选择提示",
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    // TopMost keeps the dialog above every non-topmost window, and no taskbar
                    // button is shown. ShowDialog(form) makes form the owner.
                    dialog.TopMost = true;
                    dialog.ShowInTaskbar = false;
                    Application.DoEvents();
                    return dialog.ShowDialog(form);
                }
            }
            catch { }
            // Uses the same No fallback as the ownerless overload when creating or showing the
            // dialog fails.
            return DialogResult.No;
        }
        #endregion
        #region -------MessBoxQuestionInvoke--------

        /// <summary>
        /// 在UI线程中调用它，以友好的方式呈现一个提示框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxQuestionInvoke(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None,
                                OperateMessage operateMessage = null)
        {
            // Here the buttons default to OK rather than YesNo as in MessBoxQuestion, so callers
            // who want a choice must pass buttons explicitly. Worker-thread calls are marshalled
            // as in the other *Invoke methods.
            if (form.InvokeRequired)
            {
                var option = new MyDelegate(MessBoxQuestionInvoke);
                object[] args = { form, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage };
                return (DialogResult)(form.Invoke(option, args));
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        dialog.OperateMessage = operateMessage;
                        Application.DoEvents();
                        // Shown without an owner, and the pressed button's result is returned.
                        return dialog.ShowDialog();
                    }
                }
                catch
                {
                    // A failure returns OK here, whereas MessBoxQuestion returns No. In both cases
                    // a caller comparing the result with Yes sees a non-Yes value.
                    return DialogResult.OK;
                }
            }
        }
        #endregion

        #region -------OK CANCEL--------
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxOKCancel(string text, string caption = "选择提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OKCancel,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                 string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    // The dialog is centred on the screen, kept topmost and given no taskbar
                    // button. Unlike most methods in this class, it shows without calling
                    // Application.DoEvents first.
                    dialog.StartPosition = FormStartPosition.CenterScreen;
                    dialog.TopMost = true;
                    dialog.ShowInTaskbar = false;
                    return dialog.ShowDialog();
                }
            }
            catch { }
            // Reached only after an exception. No is neither OK nor Cancel, so a caller that
            // proceeds only on OK does not go ahead, while a check for exactly Cancel would not
            // match either.
            return DialogResult.No;
        }
        /// <summary>
        /// 以友好的方式呈现一个消息提示框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxOKCancel(Control form, string text, string caption = "选择提示",
                                 MessageBoxButtons buttons = MessageBoxButtons.OKCancel,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                 string buttonTexts = null, DialogResult closeResult = DialogResult.None)
        {
            try
            {
                using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                {
                    // The dialog is topmost with no taskbar button, and form becomes its owner
                    // through ShowDialog(form).
                    dialog.TopMost = true;
                    dialog.ShowInTaskbar = false;
                    return dialog.ShowDialog(form);
                }
            }
            catch { }
            // On failure it falls back to No, the same as the ownerless OK/Cancel overload.
            return DialogResult.No;
        }
        #endregion
        #region -------MessBoxOKCancelInvoke--------
        /// <summary>
        /// 在UI线程中调用它，以友好的方式呈现一个OKCancel提示对话框
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="text">显示正文</param>
        /// <param name="caption">对话框标题</param>
        /// <param name="buttons">按钮类型</param>
        /// <param name="icon">图标类型</param>
        /// <param name="buttonTexts">按钮显示格式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult MessBoxOKCancelInvoke(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OKCancel,
                                MessBoxIcons icon = MessBoxIcons.QUESTION,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None,
                                OperateMessage operateMessage = null)
        {
            // Marshals worker-thread calls onto form's thread in MyDelegate's argument order and
            // waits for the result.
            if (form.InvokeRequired)
            {
                var option = new MyDelegate(MessBoxOKCancelInvoke);
                object[] args = { form, text, caption, buttons, icon, buttonTexts, closeResult, operateMessage };
                return (DialogResult)(form.Invoke(option, args));
            }
            else
            {
                try
                {
                    using (var dialog = new MessageBoxForm(text, caption, buttons, icon, buttonTexts, closeResult))
                    {
                        dialog.OperateMessage = operateMessage;
                        Application.DoEvents();
                        // Shown without an owner. The buttons default to OKCancel, and the pressed
                        // button's result is returned.
                        return dialog.ShowDialog();
                    }
                }
                catch
                {
                    // Failure maps to Cancel, so a caller that proceeds on OK does not go ahead
                    // when nothing was shown.
                    return DialogResult.Cancel;
                }
            }
        }
        #endregion

        /// <summary>
        /// Private delegate whose signature matches every *Invoke method, so each can wrap itself
        /// for Control.Invoke. Invoke always supplies all eight arguments, so the defaults declared
        /// here are never applied. The last parameter is named message rather than operateMessage,
        /// but only its position matters.
        /// </summary>
        private delegate DialogResult MyDelegate(Control form, string text, string caption = "消息提示",
                                MessageBoxButtons buttons = MessageBoxButtons.OK,
                                MessBoxIcons icon = MessBoxIcons.INFO,
                                string buttonTexts = null, DialogResult closeResult = DialogResult.None,
                                OperateMessage message = null);

    }
}
