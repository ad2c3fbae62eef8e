/*
 * Holds a code string and converts keys to and from encoded text. DekodujKod repairs the Base64
 * ending and hands the string to Crypt.decode. KodeKey builds a string of digits from bit-shifted
 * character codes.
 */
using System;
using System.Security.Cryptography;


namespace CalveLor.AppCommon
{
    /// <summary>
    /// 
    /// Klasa która jest odpowiedzialna za dekodowanie i kodowanie kodu
    /// 
    /// </summary>
    class Factor
    {
        /// <summary>
        ///  
        /// Konstruktor
        /// </summary>
        public Factor(string code)
        { _faktor = code; }



        //Faktory do porównywania
        string _faktor;

        public string DekodujKod(string kod)
        {
            string DekodedStr = "";

            if (kod.Length > 0)
            {
                //Usun 2 znaki nadmiarowe
                string stringPart = kod.Substring(0, kod.Length - 2) + "==";
                // For example, "ABCDxy" becomes "ABCD==" before decoding. Empty input returns "",
                // and a one-character input makes Substring throw.
                DekodedStr = Crypt.decode(stringPart.Trim());
            }
            return DekodedStr;
        }



        public bool CheckKey(string key)
        {
            bool keyExists = false;
            
            return keyExists;
        }

        /// <summary>
        /// 
        /// Kodowanie klucza
        /// 
        /// </summary>
        public string KodeKey(string key)
        {
            string outKey = "";
            char[] tablica = key.ToCharArray();
            int i = 0;
            foreach (char licz in tablica)
            {
                // Subtraction binds before <<, so each code is shifted by (length - i). For "AB":
                // 65<<2 = 260 and 66<<1 = 132, giving "260132".
                outKey += Convert.ToInt16(licz) << tablica.Length - i;
                i++;
            }

            return outKey;
        }

    }
}
