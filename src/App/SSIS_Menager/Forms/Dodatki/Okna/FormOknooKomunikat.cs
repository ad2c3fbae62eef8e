/*
 * Modal message window whose constructor fills the text box and then calls ShowDialog, so creating
 * an instance blocks until the user closes it. Komunikat and KomunikatSygnal create a window, wait
 * on it and dispose it in one call, and differ only in the mode they pass. In the flashing mode a
 * one-second timer alternates the form and text background between red and the system control
 * colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalveLor.Properties;
using CalveLor.Wzorce;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    /// <summary>
    /// 
    /// Klasa okna gzie znajduje sie komunikat
    /// 
    /// </summary>
    public partial class FormOknooKomunikat : frmWzor
    {
        private bool ticto;
        private Color podstawowy;

        #region " KONSTRUKTOR "
        /// <summary>
        /// A tryb of 0 leaves the timer off, and any other value starts it, which makes the window
        /// flash.
        /// </summary>
        public FormOknooKomunikat(string Komunikat, int tryb)
        {
            InitializeComponent();

            ticto = false;
            if (tryb == 0)
                this.timGlowny.Enabled = false;
            else
            {
                this.timGlowny.Enabled = true;
            }

            podstawowy = this.BackColor;

            this.lbKomunikat.Text = Komunikat;


            // This call must stay last because it blocks until the window closes, so every setting
            // has to be made before it.
            this.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 
        /// Zamknij komunikat
        /// 
        /// </summary>
        private void btnZamknij_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 
        /// Komunikat w oknie
        /// 
        /// </summary>
        public static void Komunikat(string Komunikat)
        {
            var o = new FormOknooKomunikat(Komunikat, 0);
            // The constructor returns only after the dialog has closed, so the window can be
            // disposed at once.
            o.Dispose();
        }

        /// <summary>
        /// 
        /// Komunikat migajacy
        /// 
        /// </summary>
        public static void KomunikatSygnal(string Komunikat)
        {
            var o = new FormOknooKomunikat(Komunikat, 1);
            o.Dispose();
        }

        private void timGlowny_Tick(object sender, EventArgs e)
        {
            // On the first tick ticto becomes true and the window turns red, and on the second it
            // becomes false and the control colour comes back, so the colour changes every 1000
            // ms.
            ticto = !(ticto);

            if (ticto==false)
            {
                this.BackColor = SystemColors.Control;
                this.lbKomunikat.BackColor = SystemColors.Control;
            }
            else
            {
                this.BackColor = Color.Red;
                this.lbKomunikat.BackColor = Color.Red;
            }
        }

        private void FormOknooKomunikat_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
