using System;
using System.Threading;
using CalveLor.Wzorce;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    /// <summary>
    /// 
    /// Okno z opisem nieobsluzonego wyjatku
    /// 
    /// </summary>
    public partial class FormOknoWyjatek : frmWzor
    {
        #region " KONSTRUKTOR "
        public FormOknoWyjatek()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Wyjatek watku okien
        /// </summary>
        public ThreadExceptionEventArgs Wyjatek { get; set; }

        /// <summary>
        /// Wyjatek nieobsluzony w domenie aplikacji
        /// </summary>
        public UnhandledExceptionEventArgs WyjatekUnh { get; set; }

        /// <summary>
        /// 
        /// Pokaz typ, tresc i stos wywolan wyjatku
        /// 
        /// </summary>
        private void FormOknoWyjatek_Load(object sender, EventArgs e)
        {
            object wyjatek = Wyjatek != null ? Wyjatek.Exception : WyjatekUnh.ExceptionObject;
            this.txtWyjatek.Text = wyjatek.ToString();
        }

        /// <summary>
        /// 
        /// Zamknij okno
        /// 
        /// </summary>
        private void btnZamknij_Click(Object sender, EventArgs e)
        {
            Close();
        }
    }
}
