using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CalveLor.App.Parametry
{
    /// <summary>
    /// 
    /// Biezaca konfiguracja aplikacji (jedna instancja)
    /// 
    /// </summary>
    public class Konfiguracja
    {
        /// <summary>
        /// Plik parametrow w katalogu roboczym
        /// </summary>
        public const string PlikParametrow = "CalveLor.Config.xml";

        public static Konfiguracja Instance { get; } = new Konfiguracja();

        private List<Parametr> parametry;

        private Konfiguracja()
        {
        }

        public Uzytkownik Uzytkownik { get; } = new Uzytkownik();

        /// <summary>
        /// 
        /// Parametry wczytane z pliku przy pierwszym uzyciu (pusta lista, gdy pliku brak)
        /// 
        /// </summary>
        public List<Parametr> Parametry
        {
            get
            {
                if (parametry == null)
                {
                    parametry = !File.Exists(PlikParametrow) ? new List<Parametr>() :
                        XElement.Load(PlikParametrow).Elements("myTable")
                            .Select(e => new Parametr { Klucz = (string)e.Element("SYMBOL"), Wartosc = (string)e.Element("WARTOSC") })
                            .ToList();
                }
                return parametry;
            }
        }
    }
}
