/*
 * Groups Rijndael encryption helpers into three independent pairs that must be used together.
 * EncryptAdv and DecryptAdv, which Encrypt and Decrypt call with a fixed key string, derive the
 * key and IV from a password. code and decode use Kod as both key and IV. write_outgoing and
 * odczyt_logow keep an encrypted log file in the current directory. Within each pair the text
 * encoding, key and IV must match on both sides.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace CalveLor.AppCommon
{
    /// <summary>
    /// 
    /// 
    /// Klasa odpowiedzialna za operacje kryptograficzne
    /// 
    /// </summary>
    class Crypt
    {

        public Crypt()
        { }

        /// <summary>
        /// 
        /// Szyfrowanie danych algorytmem Rijndael
        /// 
        /// </summary>
        private static byte[] Encrypt(byte[] clearText, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            // By default Rijndael.Create uses a 128-bit block with CBC and PKCS7 padding, so the
            // IV passed in must be 16 bytes long.
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearText, 0, clearText.Length);
            // Closing the CryptoStream writes the final padded block into ms, so ms.ToArray must
            // come after it; ToArray still works on a closed MemoryStream.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }


        public static string Encrypt(string clearText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            return EncryptAdv(clearText, EncryptionKey);
        }

        public static string Decrypt(string cipherText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            return DecryptAdv(cipherText, EncryptionKey);
        }


        /// <summary>
        /// 
        /// Szyfrowanie tekstu haslem
        /// 
        /// </summary>
        public static string EncryptAdv(string clearText,string Password)
        {
            // For example, a 5-character text becomes 10 UTF-16 bytes, is padded to one 16-byte
            // block, and comes out as 24 Base64 characters.
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            // DecryptAdv uses the same fixed salt, so a given password always derives the same key
            // and IV.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
            // Successive GetBytes calls continue the derived output, so the first 32 bytes form
            // the 256-bit key and the next 16 form the IV. DecryptAdv must request them in this
            // same order.
            byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// 
        /// Razszyfrowanie danych
        /// 
        /// </summary>
        private static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }


        /// <summary>
        /// 
        /// Deszyfrowwanie danych
        /// 
        /// </summary>
        public static string DecryptAdv(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            // Decodes as UTF-16 to mirror the Unicode encoding used in EncryptAdv.
            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }


        /// <summary>
        /// 
        /// Store a log
        /// 
        /// </summary>
        public static void write_outgoing(string log)
        {
            string password = "LOGKEY01";
            System.Text.UnicodeEncoding unicode = new System.Text.UnicodeEncoding();
            // UTF-16 uses two bytes per character, so the 8-character password gives a 16-byte
            // key, and the same bytes are also passed as the IV.
            byte[] key = unicode.GetBytes(password);
            string dosyayol = Directory.GetCurrentDirectory();
            // Kazdy zapis szyfruje caly plik od nowa, bo dopisany osobno zaszyfrowany fragment nie
            // daje sie odczytac jednym strumieniem w odczyt_logow.
            string dotychczas = File.Exists(dosyayol + "\\outgoing_log.txt") ? odczyt_logow() : "";
            // FileMode.Create truncates the file, so the old content must already be held in
            // dotychczas before this line runs.
            FileStream fsOut = new FileStream(dosyayol + "\\outgoing_log.txt", FileMode.Create);
            RijndaelManaged encryption = new RijndaelManaged();
            CryptoStream cs = new CryptoStream(fsOut, encryption.CreateEncryptor(key, key), CryptoStreamMode.Write);
            StreamWriter swOut = new StreamWriter(cs, System.Text.Encoding.Unicode);
            swOut.Write(dotychczas);
            swOut.WriteLine(log);
            // Closing the writer closes the CryptoStream, which writes the final block into fsOut
            // before fsOut itself is closed.
            swOut.Close();
            fsOut.Close();
        }


        /// <summary>
        /// 
        /// Odczyt zapisanych logow
        /// 
        /// </summary>
        public static string odczyt_logow()
        {
            string mesaj = "";


            string dosyayol = Directory.GetCurrentDirectory();
            string password = "LOGKEY01";
            System.Text.UnicodeEncoding unicode = new System.Text.UnicodeEncoding();
            byte[] key = unicode.GetBytes(password);
            // OpenOrCreate creates an empty file when none exists yet.
            FileStream fsIn = new FileStream(dosyayol + "\\outgoing_log.txt", FileMode.OpenOrCreate);
            RijndaelManaged encryption = new RijndaelManaged();
            CryptoStream cs = new CryptoStream(fsIn, encryption.CreateDecryptor(key, key), CryptoStreamMode.Read);
            StreamReader srIn = new StreamReader(cs, System.Text.Encoding.Unicode);
           
            while (!srIn.EndOfStream)
            {
                // Each line is appended with \r\n, so stored lines a and b read back as
                // "a\r\nb\r\n", always ending with a terminator.
                mesaj = mesaj.Insert(mesaj.Length, srIn.ReadLine() + "\r\n");
            }
            srIn.Close();
            fsIn.Close();

            return mesaj;
        }









        /// <summary>
        /// code and decode both turn this 8-character string into a 16-byte UTF-16 value and use it
        /// as the key and the IV.
        /// </summary>
        static string Kod = "PLACEHLD";
        /// <summary>
        /// 
        /// Szyfrowanie danych algorytmem Rijndael
        /// 
        /// </summary>
        public static string code(string stringToEncrypt)
        {

            System.Text.UnicodeEncoding unicode = new System.Text.UnicodeEncoding();
            // Only the key is UTF-16 here; the text itself is UTF-8, and decode keeps the same
            // split.
            byte[] Key = unicode.GetBytes(Kod);

            MemoryStream ms = new MemoryStream();
            RijndaelManaged rijndael = new RijndaelManaged();
            CryptoStream encStream = new CryptoStream(ms, rijndael.CreateEncryptor(Key, Key), CryptoStreamMode.Write);

            //convert the string to an array
            byte[] text = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);

            //encrypt the bytes into the memory stream
            encStream.Write(text, 0, text.Length);

            //flush the buffered encryption data into the memory stream 
            encStream.FlushFinalBlock();

            //close the encryption stream
            encStream.Close();

            //return the encrytped bytes from the memory stream, in Base64 form
            return Convert.ToBase64String(ms.ToArray());
        }



        /// <summary>
        /// 
        /// Dszyfrowanie danych algorytmem Rijndael
        /// 
        /// </summary>
        public static string decode(string stringToDecrypt)
        {
            string strReturn = "";

            System.Text.UnicodeEncoding unicode = new System.Text.UnicodeEncoding();
            byte[] Key = unicode.GetBytes(Kod);

            // Base64 Decoder
            byte[] text = Convert.FromBase64String(stringToDecrypt);

            // Memory Stream
            MemoryStream ms = new MemoryStream();

            RijndaelManaged rijndael = new RijndaelManaged();
            CryptoStream encStream = new CryptoStream(ms, rijndael.CreateDecryptor(Key, Key), CryptoStreamMode.Write);
            encStream.Write(text, 0, text.Length);
            // FlushFinalBlock processes the last block and strips its padding before ms is read.
            encStream.FlushFinalBlock();
            encStream.Close();
            strReturn = System.Text.Encoding.UTF8.GetString(ms.ToArray());

            //return string
            return strReturn;
        }

    }
}
