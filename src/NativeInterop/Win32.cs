/*
 * Declares the GDI and user32 entry points, constants and marshalled structs used to paint a
 * bitmap with per-pixel alpha onto a layered window. The usual sequence is GetDC,
 * CreateCompatibleDC, SelectObject of the bitmap, then UpdateLayeredWindow. After that, the old
 * object is restored, and each handle is freed with its pair: DeleteObject, DeleteDC and
 * ReleaseDC.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace NativeInterop
{
	internal class Win32
	{
        /// <summary>
        /// AC_SRC_OVER goes in BlendFunction.BlendOp and AC_SRC_ALPHA in AlphaFormat when the
        /// bitmap carries per-pixel alpha; ULW_ALPHA is the dwFlags value for UpdateLayeredWindow.
        /// </summary>
        public const Byte AC_SRC_OVER = 0;

        public const Int32 ULW_ALPHA = 2;

        public const Byte AC_SRC_ALPHA = 1;

        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC", ExactSpelling = true, SetLastError = true)]
		public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

		[DllImport("user32.dll", EntryPoint = "GetDC", ExactSpelling = true, SetLastError = true)]
		public static extern IntPtr GetDC(IntPtr hWnd);

		[DllImport("gdi32.dll", EntryPoint = "SelectObject", ExactSpelling = true)]
		public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

		[DllImport("user32.dll", EntryPoint = "ReleaseDC", ExactSpelling = true)]
		public static extern Int32 ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("gdi32.dll", EntryPoint = "DeleteDC", ExactSpelling = true, SetLastError = true)]
		public static extern Int32 DeleteDC(IntPtr hDC);

		[DllImport("gdi32.dll", EntryPoint = "DeleteObject", ExactSpelling = true, SetLastError = true)]
		public static extern Int32 DeleteObject(IntPtr hObject);

		[DllImport("user32.dll", EntryPoint = "UpdateLayeredWindow", ExactSpelling = true, SetLastError = true)]
		public static extern Int32 UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, Int32 crKey, ref BlendFunction pblend, Int32 dwFlags);

		[DllImport("gdi32.dll", EntryPoint = "ExtCreateRegion", ExactSpelling = true, SetLastError = true)]
		public static extern IntPtr ExtCreateRegion(IntPtr lpXform, UInt32 nCount, IntPtr lpRgnData);

		/// <summary>
		/// Size and Point are two sequential Int32 fields so they marshal by ref as the Win32 SIZE
		/// and POINT.
		/// </summary>
		public struct Size
		{
			public Int32 cx;

			public Int32 cy;

			public Size(Int32 x, Int32 y)
			{
				cx = x;
				cy = y;
			}
		}

		public struct Point
		{
			public Int32 x;

			public Int32 y;

			public Point(Int32 x, Int32 y)
			{
				this.x = x;
				this.y = y;
			}
		}


		/// <summary>
		/// Pack = 1 keeps the four bytes unpadded to match BLENDFUNCTION; SourceConstantAlpha
		/// (0–255) scales the whole image's opacity.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct BlendFunction
		{
			public byte BlendOp;

			public byte BlendFlags;

		    public byte SourceConstantAlpha;

		    public byte AlphaFormat;
		}
	}
}
