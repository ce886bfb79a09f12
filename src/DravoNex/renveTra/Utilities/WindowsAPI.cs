using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// Window calls, for this process's own windows (under Mono a window message can't cross to another
    /// program, and user32's FindWindow and SetParent are not there): messages are handed to the window
    /// procedure of the control with the handle; windows are found, raised and shown among the open forms.
    /// A window that is not found gives IntPtr.Zero, and the callers then take their own way (ProcessUtil
    /// starts the program with the message as its argument).
    /// </summary>
    public static class WindowsAPI
    {
        public const int WM_COPYDATA = 0x004A;
        public const int WM_SYSCOMMAND = 0x0112;

        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;

        private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Sends a WM_COPYDATA message to this process's window with the handle; 0 when there is no such window.
        /// </summary>
        public static int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam)
        {
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            try
            {
                Marshal.StructureToPtr(lParam, data, false);
                return Deliver(hWnd, Msg, new IntPtr(wParam), data);
            }
            finally
            {
                Marshal.DestroyStructure(data, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(data);
            }
        }

        /// <summary>
        /// Sends a message to this process's window with the handle; 0 when there is no such window.
        /// </summary>
        public static int SendMessage(int hWnd, int Msg, int wParam, int lParam)
        {
            return Deliver(hWnd, Msg, new IntPtr(wParam), new IntPtr(lParam));
        }

        /// <summary>
        /// Runs the window procedure of this process's control with the handle, on its own thread, and gives its
        /// result (a P/Invoke of user32 SendMessage does not reach a control's WndProc under Mono).
        /// </summary>
        private static int Deliver(int hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            Control control = Control.FromHandle(new IntPtr(hWnd));
            if (control == null || control.IsDisposed)
            {
                return 0;
            }
            Func<int> send = () =>
            {
                object[] args = { Message.Create(control.Handle, msg, wParam, lParam) };
                wndProc.Invoke(control, args);
                return ((Message)args[0]).Result.ToInt32();
            };
            return control.InvokeRequired ? (int)control.Invoke(send) : send();
        }

        /// <summary>
        /// The handle of this process's open form with the given title, else IntPtr.Zero.
        /// </summary>
        public static IntPtr FindWindowAPI(string windowTitle)
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == windowTitle);
            return form == null ? IntPtr.Zero : form.Handle;
        }

        /// <summary>
        /// Brings this process's form with the handle to the front.
        /// </summary>
        public static bool SetForegroundWindowAPI(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            form.Activate();
            return true;
        }

        /// <summary>
        /// Shows this process's form with the handle in the given state (SC_MINIMIZE, SC_MAXIMIZE, else normal).
        /// </summary>
        public static bool ShowWindowAsync(IntPtr hWnd, int cmdShow)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            form.Show();
            form.WindowState = cmdShow == SC_MAXIMIZE ? FormWindowState.Maximized
                : cmdShow == SC_MINIMIZE ? FormWindowState.Minimized : FormWindowState.Normal;
            return true;
        }

        /// <summary>
        /// Shows and raises the window with the given title.
        /// </summary>
        public static void ShowForegroundWindow(string windowTitle)
        {
            IntPtr hWnd = FindWindowAPI(windowTitle);
            if (hWnd != IntPtr.Zero)
            {
                ShowWindowAsync(hWnd, 0);
                SetForegroundWindowAPI(hWnd);
            }
        }
    }
}
