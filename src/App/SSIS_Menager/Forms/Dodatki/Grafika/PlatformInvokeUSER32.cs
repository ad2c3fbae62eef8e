/*
 * Declares user32 entry points for the desktop window, its device context and system metrics; a
 * context taken with GetDC must be given back through ReleaseDC with the same window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Grafika
{
    /// <summary>
    /// Funkcje USER32 do pobrania kontekstu i rozmiaru pulpitu
    /// </summary>
    public class PlatformInvokeUSER32
    {

        #region " FUNKCJE SYSTEMOWE "

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32.dll")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);


        #endregion
    }
}
