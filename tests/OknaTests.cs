/*
 * Exercises the message, waiting and exception windows on the test thread. Modal windows are read
 * and closed from a timer by Pomoc.PrzeczytajIZamknij. frmStarter's exception handlers are called
 * through reflection, with quiet or visible mode chosen by Pomoc.Starter.
 */
using System;
using System.Drawing;
using System.Threading;
using CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna;
using Xunit;

namespace CalveLor.Tests
{
    /// <summary>
    /// Okna komunikatu, oczekiwania i wyjatku oraz obsluga wyjatkow w frmStarter.
    /// </summary>
    public class OknaTests
    {
        [Fact]
        public void Komunikat_PokazujeTekstIWracaPoZamknij()
        {
            string tekst = Pomoc.PrzeczytajIZamknij<FormOknooKomunikat>(() => FormOknooKomunikat.Komunikat("Tekst komunikatu"));

            Assert.Contains("Tekst komunikatu", tekst);
        }

        [Fact]
        public void KomunikatSygnal_MigaNaCzerwono()
        {
            // The condition waits until the window turns red; if that doesn't happen within 5 s,
            // tekst is null and Assert.Contains fails.
            string tekst = Pomoc.PrzeczytajIZamknij<FormOknooKomunikat>(() => FormOknooKomunikat.KomunikatSygnal("Sygnal"), okno => okno.BackColor == Color.Red);

            Assert.Contains("Sygnal", tekst);
        }

        [Fact]
        public void OknoOczekiwania_StartKomunikatStop()
        {
            var okno = new FormOknoOczekiwania();

            // Start ignores owner, so null is accepted; Show followed by DoEvents in Komunikat
            // puts the label text on screen at once.
            okno.Start(null, "Uruchamianie...");
            Assert.True(okno.Visible);
            Assert.Contains("Uruchamianie...", Pomoc.Tekst(okno));

            okno.Komunikat("Aktualizowanie");
            Assert.Contains("Aktualizowanie", Pomoc.Tekst(okno));
            Assert.DoesNotContain("Uruchamianie...", Pomoc.Tekst(okno));

            okno.Stop();
            // Close on a shown non-modal form disposes it, so IsDisposed proves that Stop closed
            // the window.
            Assert.True(okno.IsDisposed);
        }

        [Fact]
        public void WyjatekWatku_TrybCichy_Loguje()
        {
            Pomoc.NowyKatalog();
            var starter = Pomoc.Starter(true);
            // In quiet mode the handler writes to the log instead of showing a window, and the
            // line must include SynchroType:TypTestowy and the message.
            starter.SynchroType = "TypTestowy";

            Pomoc.Wywolaj(starter, "Application_ThreadException", null, new ThreadExceptionEventArgs(new InvalidOperationException("blad testowy")));

            Assert.Contains("SynchroType:TypTestowy", Pomoc.Log());
            Assert.Contains("blad testowy", Pomoc.Log());
        }

        [Fact]
        public void WyjatekWatku_TrybWidoczny_PokazujeOknoWyjatku()
        {
            Pomoc.NowyKatalog();
            var starter = Pomoc.Starter(false);

            // With LogowanieHide false, the handler opens FormOknoWyjatek, whose text is the
            // exception's ToString, so it carries both the type name and the message.
            string tekst = Pomoc.PrzeczytajIZamknij<FormOknoWyjatek>(() =>
                Pomoc.Wywolaj(starter, "Application_ThreadException", null, new ThreadExceptionEventArgs(new InvalidOperationException("blad w oknie"))));

            Assert.Contains("InvalidOperationException", tekst);
            Assert.Contains("blad w oknie", tekst);
        }

        [Fact]
        public void WyjatekNieobsluzony_TrybWidoczny_PoZamknieciuLoguje()
        {
            Pomoc.NowyKatalog();
            var starter = Pomoc.Starter(false);
            Exception blad = null;
            // The handler runs on its own STA thread, which WinForms windows need; any exception
            // is captured in blad, and the 30 s Join keeps a hang from blocking the run.
            var watek = new Thread(() =>
            {
                try
                {
                    Pomoc.PrzeczytajIZamknij<FormOknoWyjatek>(() =>
                        Pomoc.Wywolaj(starter, "Application_UnhandledException", null, new UnhandledExceptionEventArgs(new InvalidOperationException("blad nieobsluzony"), false)));
                }
                catch (Exception ex)
                {
                    blad = ex;
                }
            }) { IsBackground = true };
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();

            Assert.True(watek.Join(30000), "watek nie wrocil po zamknieciu okna wyjatku");
            Assert.Null(blad);
            Assert.Contains("blad nieobsluzony", Pomoc.Log());
        }
    }
}
