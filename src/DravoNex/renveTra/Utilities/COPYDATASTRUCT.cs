using System;
using System.Runtime.InteropServices;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// The data of a WM_COPYDATA message: lpData is the text, cbData its byte count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
