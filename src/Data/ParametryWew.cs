/*
 * Reads parameter values from the Konfiguracja singleton. ParametrZwroc looks up a value by key,
 * and ParametrZwrocInt parses that value as an integer; they fall back to an empty string and 0
 * respectively. OpcjeXMLWczytaj overlays per-user custom values from an XML file onto a parameter
 * DataTable in place, and stores the singleton in the static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using CalveLor.App.Parametry;


namespace CalveLor.Data
{
    /// <summary>
    /// 
    /// Klasa zwracajaca wartosci parametrow;
    /// 
    /// </summary>
    class ParametryWew
    {

        #region " PARAMETRY ZWIAZANE Z INSTALACJA "
        /// <summary>
        /// 
        /// Biezaca konfiguracja;
        /// 
        /// </summary>
        protected static Konfiguracja Konfiguracja;

        #region " OPCJE ZWIAZANE z PARAMETRAMI "

        /// <summary>
        /// 
        /// Wczytywanie specjalnego pliku XMLa
        /// 
        /// </summary>
        private static DataTable OpcjeXMLWczytaj(DataTable poz)
        {
            Konfiguracja = CalveLor.App.Parametry.Konfiguracja.Instance;
            Int32 usrId = Konfiguracja.Uzytkownik.ID;


            // Only users with an ID above 0 get overrides; for everyone else the table comes back
            // untouched.
            if (usrId > 0)
            {
                try
                {
                    // The path is relative, so the file is looked up in the current directory; for
                    // example, user 7 reads CalveLor.Config_7.xml.
                    string xmlPath = "CalveLor.Config_" + usrId + ".xml";
                    try
                    {
                        // If the file is missing or malformed, or a matching element lacks
                        // WARTOSC_CUSTOM, the exception is swallowed. Rows handled so far keep
                        // their overrides.
                        XElement xmlFile = XElement.Load(xmlPath);

                        #region " WYSZUKAJ W XML CUSTOMOWE WARTOSCI PARAMETROW SYSTEMOWYCH "

                        int cnt = 0;
                        foreach (DataRow row in poz.Rows)
                        {
                            string paramName = row["KLUCZ"].ToString();

                            //Wyszukaj przypisany XML
                            IEnumerable<string> query = from nm in xmlFile.Elements("myTable")
                                                        where (string)nm.Element("SYMBOL") == paramName
                                                        select nm.Element("WARTOSC_CUSTOM").Value;

                            // The existing Wartosc is kept when no element has a matching SYMBOL.
                            // cnt tracks the foreach position, so it points at the same row.
                            poz.Rows[cnt]["Wartosc"] = query.FirstOrDefault() ?? poz.Rows[cnt]["Wartosc"];
                            cnt++;
                        }


                        #endregion

                    }
                    catch (Exception)
                    {
                    }

                }
                catch (Exception)
                {

                }
            }
            return poz;
        }


        #endregion


        #endregion

        /// <summary>
        /// 
        /// Zwrocenie wartosci parametru jako STRING
        /// 
        /// </summary>
        public static string ParametrZwroc(string klucz)
        {
            string param = "";
            if (klucz.Length > 0)
            {
                CalveLor.App.Parametry.Konfiguracja konfiguracja = CalveLor.App.Parametry.Konfiguracja.Instance;
                try
                {
                    // First throws when no parameter has this key, and the catch then leaves param
                    // empty. With duplicate keys, the first match wins.
                    Parametr tmp = konfiguracja.Parametry.Where(p => p.Klucz == klucz).First();
                    param = tmp.Wartosc;
                }
                catch
                {
                }
            }
            return param;
        }





        /// <summary>
        /// 
        /// Zwrocenie wartosci parametru jako INT
        /// 
        /// </summary>
        public static int ParametrZwrocInt(string klucz)
        {
            int param = 0;
            if (klucz.Length > 0)
            {
                // A failed parse leaves param at 0: "12" gives 12, while "abc" or a missing key
                // gives 0.
                int.TryParse(ParametrZwroc(klucz), out param);
            }
            return param;
        }



    }
}
