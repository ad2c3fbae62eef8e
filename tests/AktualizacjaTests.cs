/*
 * Tests frmStarter's licence check and update unpacking through reflection, each in a fresh
 * temporary working directory. Archiwum builds small zip files whose entries hold "tresc " plus
 * the entry name, so a test can check which entry landed where and with what content.
 */
using System.IO;
using System.Linq;
using System.Text;
using CalveLor.App;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace CalveLor.Tests
{
    /// <summary>
    /// Sprawdzenie licencji i rozpakowanie aktualizacji w frmStarter.
    /// </summary>
    public class AktualizacjaTests
    {
        private static void Archiwum(string plik, params string[] nazwy)
        {
            // Disposing the ZipOutputStream finishes the archive and closes the file, so the zip
            // is complete before the code under test opens it.
            using (var zip = new ZipOutputStream(File.Create(plik)))
            {
                foreach (string nazwa in nazwy)
                {
                    zip.PutNextEntry(new ZipEntry(nazwa));
                    byte[] tresc = Encoding.UTF8.GetBytes("tresc " + nazwa);
                    zip.Write(tresc, 0, tresc.Length);
                }
            }
        }

        [Fact]
        public void Sprawdz_SerwerOdmawia_ZapisujeCINieRozpakowuje()
        {
            Pomoc.NowyKatalog();
            Archiwum("upd.zip", "a.txt");
            // C and Pliki are static fields, so the finally block resets them; left set, they
            // would carry over into every later test in the process.
            CalveLorLib.DLL.C = "C-test";
            CalveLorLib.DLL.Pliki.Add("upd");
            try
            {
                Assert.True((bool)Pomoc.Wywolaj(Pomoc.Starter(true), "Sprawdz"));
            }
            finally
            {
                CalveLorLib.DLL.C = "";
                CalveLorLib.DLL.Pliki.Clear();
            }

            Pomoc.WczytajOdNowa();
            // After reloading from disk, the server's C value must be stored unencrypted as
            // parameter C, while upd.zip, though listed in Pliki, stays packed.
            Assert.Equal("C-test", ParametryXML.ParametrZwroc("C", false));
            Assert.True(File.Exists("upd.zip"));
            Assert.False(File.Exists("a.txt"));
        }

        [Fact]
        public void AktualizacjaRozpakuj_RozpakowujeWKatalogu()
        {
            string katalog = Pomoc.NowyKatalog();
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(katalog, "praca")).FullName);
            // The third entry points one directory up; because the working directory is the
            // subfolder praca, the test can check that nothing was written into katalog and that
            // the skip was logged.
            Archiwum("upd.zip", "a.txt", "sub/b.txt", "../poza.txt");

            Pomoc.Wywolaj(Pomoc.Starter(true), "AktualizacjaRozpakuj", "upd.zip", "klucz");

            Assert.Equal("tresc a.txt", File.ReadAllText("a.txt"));
            Assert.Equal("tresc sub/b.txt", File.ReadAllText(Path.Combine("sub", "b.txt")));
            Assert.False(File.Exists(Path.Combine(katalog, "poza.txt")));
            Assert.Contains("Pominieto wpis", Pomoc.Log());
            Assert.False(File.Exists("upd.zip"));
            Pomoc.WczytajOdNowa();
            Assert.Equal("klucz", ParametryXML.ParametrZwroc("QEN", false));
        }

        [Fact]
        public void AktualizacjaRozpakuj_BrakArchiwum_ZapisujeTylkoQEN()
        {
            Pomoc.NowyKatalog();

            Pomoc.Wywolaj(Pomoc.Starter(true), "AktualizacjaRozpakuj", "brak.zip", "klucz2");

            // A missing archive leaves only the config file that holds QEN.
            Assert.Equal(new[] { "CalveLor.Config.xml" }, Directory.GetFiles(".").Select(Path.GetFileName));
            Pomoc.WczytajOdNowa();
            Assert.Equal("klucz2", ParametryXML.ParametrZwroc("QEN", false));
        }
    }
}
