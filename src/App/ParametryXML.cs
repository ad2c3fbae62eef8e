using System.Linq;
using System.Xml.Linq;
using CalveLor.App.Parametry;
using CalveLor.AppCommon;
using CalveLor.Data;

namespace CalveLor.App
{
    /// <summary>
    /// 
    /// Odczyt i zapis parametrow w pliku CalveLor.Config.xml
    /// 
    /// </summary>
    class ParametryXML
    {
        /// <summary>
        /// 
        /// Zwrocenie wartosci parametru ("" gdy go brak)
        /// 
        /// </summary>
        public static string ParametrZwroc(string klucz, bool szyfrowany)
        {
            string wartosc = ParametryWew.ParametrZwroc(klucz);
            return szyfrowany && wartosc != "" ? Crypt.Decrypt(wartosc) : wartosc;
        }

        /// <summary>
        /// 
        /// Zapis parametru i calej listy parametrow do pliku
        /// 
        /// </summary>
        public static void ParametrZapisz(string klucz, string wartosc, bool szyfrowany)
        {
            var parametry = Konfiguracja.Instance.Parametry;
            parametry.RemoveAll(p => p.Klucz == klucz);
            parametry.Add(new Parametr { Klucz = klucz, Wartosc = szyfrowany ? Crypt.Encrypt(wartosc) : wartosc });

            new XElement("DocumentElement", parametry.Select(p =>
                new XElement("myTable", new XElement("SYMBOL", p.Klucz), new XElement("WARTOSC", p.Wartosc))))
                .Save(Konfiguracja.PlikParametrow);
        }
    }
}
