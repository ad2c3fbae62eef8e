// STAND-IN: zastepuje biblioteke modulow producenta CalveLorM, ktorej nie udostepnia zaden
// rejestr. Modul licencji zawsze odmawia; pozostale moduly tylko zapisuja wywolanie w dzienniku.
using System;
using System.Collections.Generic;

namespace CalveLorM
{
    /// <summary>
    /// 
    /// Uruchamianie modulow po identyfikatorze (stand-in)
    /// 
    /// </summary>
    public static class Program
    {
        private const string Licencja = "A44EDC61-4915-4BE7-B9DB-D342168A81CC";

        private static readonly string[] Moduly =
        {
            "92AEDA56-C8CE-4E07-8B98-847EF4352AA1", // logowanie
            "68559329-865C-4E3C-A92A-C544E77C1040", // aktualizacja bazy
            "7D190BE7-4FCF-450F-87E3-21785C9ECA94", // informacja o aktualizacji
            "D30092CD-C776-4581-9ED2-6AEC746D1296", // modul glowny
            "XAC130A4-A38B-47FC-9961-05DE47A6B598", // NEXO_Aktual
            "1C45F768-B185-417F-BC0C-AA720A68542C",
            Licencja
        };

        /// <summary>
        /// 
        /// Uruchomienie modulu; modul licencji zawsze zwraca false
        /// 
        /// </summary>
        public static bool Run(string modul, object args)
        {
            if (Array.IndexOf(Moduly, modul) < 0)
            {
                throw new ArgumentException("Nieznany modul: " + modul, "modul");
            }

            IEnumerable<string> argumenty = args as IEnumerable<string>;
            CalveLorLib.DLL.LogSave("CalveLorM", modul, argumenty == null ? "" : string.Join(" ", argumenty));
            return modul != Licencja;
        }
    }
}
