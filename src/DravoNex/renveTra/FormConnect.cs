/*
 * Provides a borderless form that can act as a hidden message window for add-ins. The
 * parameterless constructor sets up double-buffered custom painting, and the bool constructor
 * chains to it, then shrinks the form to zero size off-screen, hides it from the taskbar and makes
 * it transparent. WndProc checks IsWndProc on every message. When it is false, messages go first
 * to the add-in filter, and WM_COPYDATA messages the filter does not consume are parsed and
 * dispatched to the online add-ins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DravoNex.renveTra.Utilities;

using DravoNex.renveTra.Sites.AddIns;

namespace DravoNex.renveTra {
    /// <summary>
    /// 主窗体,用于实现消息互动
    /// </summary>
    public class FormConnect : System.Windows.Forms.Form {
        /// <summary>
        /// 默认为true，处理消息方式为窗体处理，false为控件处理
        /// </summary>
        bool IsWndProc = true;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 初始化主窗体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormConnect() {
            InitializeComponent();

            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together let the form
            // paint itself through a back buffer, and UpdateStyles applies the new styles to the
            // existing window.
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;

            this.Icon = DravoNex.renveTra.Controls.Resource.三茅招聘;
        }

        /// <summary>
        ///返回FormConnect的实例
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormConnect(bool isProcessMessByControl)
            : this() {
            // The argument is stored as-is, so passing false routes every later message through
            // the add-in path in WndProc.
            this.IsWndProc = isProcessMessByControl;
            // Zero size, an off-screen Location and a TransparencyKey equal to BackColor keep the
            // window out of sight while it still has a handle that can receive messages.
            Size = new Size(0, 0);
            Location = new Point(-100, -100);
            ShowInTaskbar = false;
            AllowTransparency = true;
            TransparencyKey = this.BackColor;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            if (IsWndProc) {
                base.WndProc(ref m);
            } else {
                // A true result from the filter ends handling here, so base.WndProc is not called
                // for that message.
                if (!AddinAccess.AddinHelper.WndProcFilter(ref m, new AddinAccess.HandleOrtherInfo(AppManager.AppInstance.ShowForm))) {
                    if (m.Msg == WinMSG.WM_COPYDATA) {
                        try {
                            COPYDATASTRUCT cds = new COPYDATASTRUCT();
                            // Copies the structure that LParam points to into a COPYDATASTRUCT so
                            // its lpData string can be read.
                            cds = (COPYDATASTRUCT)m.GetLParam(cds.GetType());

                            // If parsing throws, info stays null, and the next check treats it
                            // like any non-CircleInfo message.
                            AddinAccess.MessageInfo info = null;
                            try {
                                info = new AddinAccess.MessageInfo(cds.lpData);
                            } catch { }

                            // CircleInfo messages get no further handling in this method.
                            if (info == null || info.type != ProcessMessageType.CircleInfo) {
                                HR.API.OnLineModule.OnlineCommand onlineCommand = HR.API.OnLineModule.OnlineModuleHelper.GetOnlineCommand(cds.lpData);
                                // Any command other than None returns after the switch, including
                                // commands the switch does not list, so the isModifyAndSave check
                                // below is skipped.
                                if (onlineCommand != HR.API.OnLineModule.OnlineCommand.None) {
                                    switch (onlineCommand) {
                                        case HR.API.OnLineModule.OnlineCommand.SetPageIndex:
                                            // SetPageIndex does nothing unless the online resume
                                            // add-in is open and its search control exists.
                                            if (OnlineResumeAddin.IsOnlineResumeOpen) {
                                                if (OnlineResumeAddin._resumeSearchUserControl != null)
                                                { OnlineResumeAddin._resumeSearchUserControl.LoadOtherSites(); }
                                            }
                                            break;
                                        case HR.API.OnLineModule.OnlineCommand.ForceSendData:
                                        case HR.API.OnLineModule.OnlineCommand.SaveData:
                                            OnlineResumeAddin.Instance.ShowControl(cds.lpData);
                                            break;
                                    }
                                    return;
                                }

                                // Payloads containing this substring are routed by parent tag, and
                                // unmatched tags are ignored.
                                if (cds.lpData.Contains("isModifyAndSave")) {
                                    string parentTag = HR.API.OnLineModule.OnlineModuleHelper.GetParentTag(cds.lpData);
                                    switch (parentTag) {
                                        case "renveTraOnlineResume":
                                            OnlineResumeAddin.Instance.ShowControl(cds.lpData);
                                            break;
                                        case "renveTraOnlineFavorite":
                                            OnlineFavoriteAddin.Instance.ShowControl(cds.lpData);
                                            break;
                                        case "renveTraOnlineDelivery":
                                            OnlineDeliveryAddin.Instance.ShowControl(cds.lpData);
                                            break;
                                        case "renveTraJobPublication":
                                            JobPublicationAddin.Instance.ShowControl(cds.lpData);
                                            break;
                                    }
                                }
                            }
                        } catch {
                        }
                    } else {
                        // On this path only non-WM_COPYDATA messages reach default handling.
                        base.WndProc(ref m);
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With StartPosition set to Manual, the Location assigned in the bool constructor is used,
        /// and that constructor replaces the 292x266 client size with a zero size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FormConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "三茅招聘助手";
            this.ResumeLayout(false);

        }
    }
}
