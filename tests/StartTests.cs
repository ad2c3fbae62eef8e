/*
 * Runs CalveLor.exe under Mono in a fresh directory and reads CalveLor.log to check which
 * CalveLorM modules ran, in what order, and that each run exits with code 0.
 */
using System.IO;
using CalveLor.App;
using Xunit;

namespace CalveLor.Tests
{
    /// <summary>
    /// Uruchomienie CalveLor.exe: kazdy start konczy sie na braku licencji.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TrybCichy_KonczySieNaBrakuLicencji()
        {
            string katalog = Pomoc.NowyKatalog();

            Assert.Equal(0, Pomoc.Uruchom(katalog, "0"));

            string log = Pomoc.Log();
            int logowanie = log.IndexOf("CalveLorM 92AEDA56");
            int brakLicencji = log.IndexOf("Brak licencji!!");
            int licencja = log.IndexOf("CalveLorM A44EDC61");
            // The entry for module 92AEDA56 must come before Brak licencji!!, and no CalveLorM
            // entry may follow the line for module A44EDC61.
            Assert.True(logowanie >= 0 && logowanie < brakLicencji);
            Assert.DoesNotContain("CalveLorM", log.Substring(log.IndexOf('\n', licencja)));
        }

        [Fact]
        public void ParametrTH_WlaczaTrybCichy()
        {
            string katalog = Pomoc.NowyKatalog();
            // TH set to 0 in the config makes a start without arguments also end at Brak
            // licencji!!.
            ParametryXML.ParametrZapisz("TH", "0", false);

            Assert.Equal(0, Pomoc.Uruchom(katalog, ""));

            Assert.Contains("Brak licencji!!", Pomoc.Log());
        }

        [Fact]
        public void NexoAktual_UruchamiaTylkoModulNexo()
        {
            string katalog = Pomoc.NowyKatalog();

            // Argument NEXO_Aktual runs only module XAC130A4 and skips both 92AEDA56 and A44EDC61.
            Assert.Equal(0, Pomoc.Uruchom(katalog, "1 NEXO_Aktual"));

            string log = Pomoc.Log();
            Assert.Contains("CalveLorM XAC130A4", log);
            Assert.DoesNotContain("92AEDA56", log);
            Assert.DoesNotContain("A44EDC61", log);
        }
    }
}
