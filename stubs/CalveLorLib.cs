// STAND-IN: zastepuje biblioteke producenta CalveLorLib (dziennik oraz klient serwera licencji
// i aktualizacji), ktorej nie udostepnia zaden rejestr. Serwer licencji zawsze odmawia.
using System;
using System.Collections.Generic;
using System.IO;

namespace CalveLorLib
{
    /// <summary>
    /// 
    /// Dziennik zdarzen i klient serwera licencji (stand-in)
    /// 
    /// </summary>
    public static class DLL
    {
        /// <summary>
        /// Wartosc C zwrocona przez serwer; stand-in nie zmienia jej.
        /// </summary>
        public static string C = "";

        /// <summary>
        /// Nazwy archiwow aktualizacji (bez ".zip"); stand-in nie dodaje zadnej.
        /// </summary>
        public static List<string> Pliki = new List<string>();

        /// <summary>
        /// 
        /// Dopisanie wiersza do CalveLor.log w katalogu roboczym
        /// 
        /// </summary>
        public static void LogSave(string modul, string zdarzenie, string opis)
        {
            File.AppendAllText("CalveLor.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + modul + " " + zdarzenie + " " + opis + Environment.NewLine);
        }

        /// <summary>
        /// 
        /// Zapytanie serwera licencji; stand-in zawsze odmawia i zwraca ""
        /// 
        /// </summary>
        public static string GetInfo(string licencja, string klucz)
        {
            LogSave("CalveLorLib", "GetInfo", "Serwer licencji odmowil");
            return "";
        }
    }
}
