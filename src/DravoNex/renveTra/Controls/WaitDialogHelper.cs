using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// Shows a small "please wait" box with a message centred over a control's window while
    /// work runs, and takes it away again; one box per owner.
    /// </summary>
    public static class WaitDialogHelper
    {
        private static readonly Dictionary<Control, Form> dialogs = new Dictionary<Control, Form>();

        public static void ShowWaitDialog(Control owner, string message)
        {
            if (owner == null)
                return;
            if (owner.InvokeRequired)
            {
                owner.Invoke(new MethodInvoker(() => ShowWaitDialog(owner, message)));
                return;
            }
            Form dialog;
            if (!dialogs.TryGetValue(owner, out dialog) || dialog.IsDisposed)
            {
                dialog = new Form();
                dialog.FormBorderStyle = FormBorderStyle.FixedSingle;
                dialog.ControlBox = false;
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Size = new Size(280, 70);
                dialog.BackColor = Color.White;
                Label label = new Label();
                label.Name = "lblMessage";
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                dialog.Controls.Add(label);
                dialogs[owner] = dialog;
            }
            dialog.Controls["lblMessage"].Text = message;
            Form ownerForm = owner.FindForm();
            Rectangle area = owner.RectangleToScreen(owner.ClientRectangle);
            dialog.Location = new Point(area.X + (area.Width - dialog.Width) / 2, area.Y + (area.Height - dialog.Height) / 2);
            if (!dialog.Visible)
            {
                if (ownerForm != null && ownerForm != dialog)
                    dialog.Show(ownerForm);
                else
                    dialog.Show();
            }
            dialog.Refresh();
        }

        public static void CloseWaitDialog(Control owner)
        {
            if (owner == null)
                return;
            if (owner.InvokeRequired)
            {
                owner.Invoke(new MethodInvoker(() => CloseWaitDialog(owner)));
                return;
            }
            Form dialog;
            if (dialogs.TryGetValue(owner, out dialog))
            {
                dialogs.Remove(owner);
                if (!dialog.IsDisposed)
                    dialog.Close();
            }
        }
    }
}
