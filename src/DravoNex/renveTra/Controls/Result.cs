/*
 * Pointer-sized constants 1 and 0 for returning true or false results.
 */
using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls {
    static class Result {
        public static readonly IntPtr TRUE = new System.IntPtr(1);

        public static readonly IntPtr FALSE = new System.IntPtr(0);
    }
}
