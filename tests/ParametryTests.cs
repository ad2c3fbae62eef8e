using System.IO;
using CalveLor.App;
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
            ParametryXML.ParametrZapisz("K1", "W2", false);

            Pomoc.WczytajOdNowa();

            Assert.Equal("W2", ParametryXML.ParametrZwroc("K1", false));
            Assert.Equal("X", ParametryXML.ParametrZwroc("K2", false));
            Assert.Equal("", ParametryXML.ParametrZwroc("BRAK", false));
        }

        [Fact]
        public void ParametrZapisz_Szyfrowany_WPlikuNieMaJawnegoTekstu()
        {
            Pomoc.NowyKatalog();
            ParametryXML.ParametrZapisz("HASLO", "tajne", true);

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
            Assert.Equal(0, ParametryWew.ParametrZwrocInt("Z"));
        }
    }
}
