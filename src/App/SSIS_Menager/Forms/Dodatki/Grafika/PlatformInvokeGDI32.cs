/*
 * Declares P/Invoke bindings to gdi32.dll and the raster-operation constant that
 * PrintScreen.GetDesktopImage uses to grab the desktop. GetDesktopImage creates a memory DC and a
 * compatible bitmap, selects the bitmap, BitBlts the screen into it, restores the previous
 * selection, and then deletes the DC and the bitmap.
 */
using System;
using System.Runtime.InteropServices;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Grafika
{
    /// <summary>
    /// Wykorzystanie Grafiki 32 W Drukowaniu Zawartości Widoku
    /// </summary>
    public class PlatformInvokeGDI32
    {

        /// <summary>
        /// Passed as BitBlt's RasterOp argument so that the source pixels are copied unchanged into
        /// the memory bitmap.
        /// </summary>
        public const int SRCCOPY = 13369376;


        #region " FUNKCJE SYSTEMOWE "

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest,
            int yDest, int wDest, int hDest, IntPtr hdcSource,
            int xSrc, int ySrc, int RasterOp);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap
          (IntPtr hdc, int nWidth, int nHeight);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);


        #endregion
    }
}
