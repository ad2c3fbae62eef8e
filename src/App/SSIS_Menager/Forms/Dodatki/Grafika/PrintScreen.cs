using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Grafika
{
    /// <summary>
    /// Zrzut ekranu calego pulpitu
    /// </summary>
    class PrintScreen
    {

        #region " PRINTSCREEN "
        protected static IntPtr m_HBitmap;

        //*******************************************
        // WHOLE DESKTOP PRINTSCREEN
        public static Bitmap GetDesktopImage()
        {
            SIZE size;

            // get a dc for the desktop window, this is a dc for whole screen
            IntPtr hDC = PlatformInvokeUSER32.GetDC(PlatformInvokeUSER32.GetDesktopWindow());

            // create a dc we can copy to
            IntPtr hMemDC = PlatformInvokeGDI32.CreateCompatibleDC(hDC);

            // get the size
            size.cx = PlatformInvokeUSER32.GetSystemMetrics(0);
            // Metrics 0 and 1 are the primary screen's width and height, so on a multi-monitor
            // setup only the primary display is captured.
            size.cy = PlatformInvokeUSER32.GetSystemMetrics(1);

            // create a bitmap we can copy it to,
            // using GetSystemMetrics to get the width/height
            m_HBitmap = PlatformInvokeGDI32.CreateCompatibleBitmap(hDC, size.cx, size.cy);

            // select the bitmap object
            if (m_HBitmap != IntPtr.Zero)
            {
                // The bitmap is selected out again before FromHbitmap and DeleteObject, since GDI
                // does not delete a bitmap while it is still selected into a DC.
                IntPtr hOld = PlatformInvokeGDI32.SelectObject(hMemDC, m_HBitmap);
                // bitblt over
                PlatformInvokeGDI32.BitBlt(hMemDC, 0, 0, size.cx, size.cy, hDC, 0, 0, PlatformInvokeGDI32.SRCCOPY);
                // restore selection
                PlatformInvokeGDI32.SelectObject(hMemDC, hOld);

                // clean up
                PlatformInvokeGDI32.DeleteDC(hMemDC);
                PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hDC);

                // return the image, then free the GDI bitmap it was copied from
                Bitmap obraz = System.Drawing.Image.FromHbitmap(m_HBitmap);
                PlatformInvokeGDI32.DeleteObject(m_HBitmap);
                return obraz;
            }

            PlatformInvokeGDI32.DeleteDC(hMemDC);
            PlatformInvokeUSER32.ReleaseDC(PlatformInvokeUSER32.GetDesktopWindow(), hDC);
            // Null is returned only when the bitmap could not be created; callers must check for
            // it.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Struktura rozmiaru widoku
    /// </summary>
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

}
