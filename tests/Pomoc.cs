using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CalveLor;
using CalveLor.App.Parametry;
using Xunit;

// Testy zmieniaja katalog roboczy procesu, wiec nie moga biec rownolegle.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalveLor.Tests
{
    /// <summary>
    /// Wspolne czynnosci testow
    /// </summary>
    static class Pomoc
    {
        /// <summary>
        /// Nowy pusty katalog roboczy; parametry zostana wczytane z niego od nowa.
        /// </summary>
        public static string NowyKatalog()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "CalveLorTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            Directory.SetCurrentDirectory(katalog);
            WczytajOdNowa();
            return katalog;
        }

        /// <summary>
        /// Nastepne uzycie Konfiguracja.Instance.Parametry wczyta plik z dysku.
        /// </summary>
        public static void WczytajOdNowa()
        {
            typeof(Konfiguracja).GetField("parametry", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Konfiguracja.Instance, null);
        }

        /// <summary>
        /// Uruchamia CalveLor.exe pod Mono w podanym katalogu i zwraca kod wyjscia.
        /// </summary>
        public static int Uruchom(string katalog, string argumenty)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalveLor.exe") + "\" " + argumenty)
            {
                WorkingDirectory = katalog,
                UseShellExecute = false
            };
            using (Process proces = Process.Start(start))
            {
                if (!proces.WaitForExit(60000))
                {
                    proces.Kill();
                    throw new TimeoutException("CalveLor.exe nie zakonczyl sie sam");
                }
                return proces.ExitCode;
            }
        }

        public static string Log()
        {
            return File.ReadAllText("CalveLor.log");
        }

        /// <summary>
        /// frmStarter bez konstruktora, ktory zawsze konczy proces.
        /// </summary>
        public static frmStarter Starter(bool cichy)
        {
            var starter = (frmStarter)FormatterServices.GetUninitializedObject(typeof(frmStarter));
            starter.LogowanieHide = cichy;
            return starter;
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            return obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, argumenty);
        }

        /// <summary>
        /// Tekst okna i wszystkich jego kontrolek.
        /// </summary>
        public static string Tekst(Control kontrolka)
        {
            return kontrolka.Text + " " + string.Join(" ", kontrolka.Controls.Cast<Control>().Select(Tekst));
        }

        /// <summary>
        /// Wywoluje pokaz, ktore otwiera modalne okno T; z timera czeka, az okno spelni warunek
        /// (najwyzej 5 s), odczytuje jego tekst i naciska Zamknij. Zwraca tekst, albo null, gdy
        /// warunek nie zostal spelniony.
        /// </summary>
        public static string PrzeczytajIZamknij<T>(Action pokaz, Func<T, bool> warunek = null) where T : Form
        {
            string tekst = null;
            Stopwatch czas = Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T okno = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (okno == null || !okno.Visible) return;
                    bool spelniony = warunek == null || warunek(okno);
                    if (!spelniony && czas.ElapsedMilliseconds < 5000) return;
                    timer.Stop();
                    if (spelniony) tekst = Tekst(okno);
                    ((Button)okno.Controls.Find("btnZamknij", true)[0]).PerformClick();
                };
                timer.Start();
                pokaz();
            }
            return tekst;
        }
    }
}
