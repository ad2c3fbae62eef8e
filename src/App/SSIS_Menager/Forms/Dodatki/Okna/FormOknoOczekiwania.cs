using System.Windows.Forms;
using CalveLor.Wzorce;

namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    /// <summary>
    /// 
    /// Okno oczekiwania pokazywane podczas uruchamiania
    /// 
    /// </summary>
    public partial class FormOknoOczekiwania : frmWzor
    {
        #region " KONSTRUKTOR "
        public FormOknoOczekiwania()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 
        /// Pokaz okno z tekstem. Okno nie jest podporzadkowane wlascicielowi, bo starter jest
        /// ukryty, a petla komunikatow jeszcze nie dziala, wiec okno rysuje sie od razu.
        /// 
        /// </summary>
        public void Start(Form owner, string tekst)
        {
            Show();
            Komunikat(tekst);
        }

        /// <summary>
        /// 
        /// Zmien tekst okna
        /// 
        /// </summary>
        public void Komunikat(string tekst)
        {
            this.lbKomunikat.Text = tekst;
            Application.DoEvents();
        }

        /// <summary>
        /// 
        /// Zamknij okno
        /// 
        /// </summary>
        public void Stop()
        {
            Close();
        }
    }
}
