/*
 * Holds the logged-on user's data; Konfiguracja.Instance keeps the object that Sesja.Uzytkownik
 * returns.
 */
namespace CalveLor.App.Parametry
{
    /// <summary>
    /// 
    /// Dane uzytkownika
    /// 
    /// </summary>
    public class Uzytkownik
    {
        public int ID { get; set; }

        public string Nazwa { get; set; }

        public int UprawnieniaID { get; set; }

        public string Email { get; set; }
    }
}
