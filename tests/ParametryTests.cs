/*
 * Tests reading and writing CalveLor.Config.xml through ParametryXML and ParametryWew. Each test
 * starts in a fresh directory and calls Pomoc.WczytajOdNowa, so values come from the file rather
 * than from the list cached in Konfiguracja.
 */
using System.Data;
using System.IO;
using System.Reflection;
using CalveLor.App;
using CalveLor.App.Parametry;
using CalveLor.Data;
using Xunit;

namespace CalveLor.Tests
{
    /// <summary>
    /// Parametry w CalveLor.Config.xml.
    /// </summary>
    public class ParametryTests
    {
        [Fact]
        public void ParametrZapisz_ZastepujeIOdczytujeZPliku()
        {
            Pomoc.NowyKatalog();
            ParametryXML.ParametrZapisz("K1", "W1", false);
            ParametryXML.ParametrZapisz("K2", "X", false);
            // Saving K1 again replaces the old entry, because ParametrZapisz removes every entry
            // with that key before adding the new one; K2 is kept.
            ParametryXML.ParametrZapisz("K1", "W2", false);

            Pomoc.WczytajOdNowa();

            Assert.Equal("W2", ParametryXML.ParametrZwroc("K1", false));
            Assert.Equal("X", ParametryXML.ParametrZwroc("K2", false));
            // A missing key yields an empty string, not null.
            Assert.Equal("", ParametryXML.ParametrZwroc("BRAK", false));
        }

        [Fact]
        public void ParametrZapisz_Szyfrowany_WPlikuNieMaJawnegoTekstu()
        {
            Pomoc.NowyKatalog();
            ParametryXML.ParametrZapisz("HASLO", "tajne", true);

            // With szyfrowany true, only Crypt.Encrypt output reaches the file, and reading back
            // with szyfrowany true decrypts it.
            Assert.DoesNotContain("tajne", File.ReadAllText("CalveLor.Config.xml"));
            Pomoc.WczytajOdNowa();
            Assert.Equal("tajne", ParametryXML.ParametrZwroc("HASLO", true));
        }

        [Fact]
        public void ParametrZwrocInt_LiczbaAlboZero()
        {
            Pomoc.NowyKatalog();
            ParametryXML.ParametrZapisz("N", "42", false);
            ParametryXML.ParametrZapisz("Z", "abc", false);

            Assert.Equal(42, ParametryWew.ParametrZwrocInt("N"));
            // Non-numeric text gives 0 rather than an exception.
            Assert.Equal(0, ParametryWew.ParametrZwrocInt("Z"));
        }

        [Fact]
        public void OpcjeXMLWczytaj_KluczBezWpisu_ZostawiaWartoscIWczytujeKolejne()
        {
            Pomoc.NowyKatalog();
            // The test writes CalveLor.Config_7.xml for user ID 7 and expects OpcjeXMLWczytaj to
            // take K2's value from its WARTOSC_CUSTOM element. ID is set back to 0 afterwards
            // because Konfiguracja.Instance is shared by all tests.
            Konfiguracja.Instance.Uzytkownik.ID = 7;
            File.WriteAllText("CalveLor.Config_7.xml", "<root><myTable><SYMBOL>K2</SYMBOL><WARTOSC_CUSTOM>wlasna</WARTOSC_CUSTOM></myTable></root>");
            var poz = new DataTable();
            poz.Columns.Add("KLUCZ");
            poz.Columns.Add("Wartosc");
            poz.Rows.Add("K1", "domyslna");
            poz.Rows.Add("K2", "domyslna");

            typeof(ParametryWew).GetMethod("OpcjeXMLWczytaj", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { poz });
            Konfiguracja.Instance.Uzytkownik.ID = 0;

            Assert.Equal("domyslna", poz.Rows[0]["Wartosc"]);
            // K1 has no entry in the file, so its default stays, and that missing match does not
            // stop K2 from being read.
            Assert.Equal("wlasna", poz.Rows[1]["Wartosc"]);
        }
    }
}
