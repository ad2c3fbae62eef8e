namespace CalveLor.App.Parametry
{
    /// <summary>
    /// 
    /// Biezaca sesja
    /// 
    /// </summary>
    public static class Sesja
    {
        /// <summary>
        /// Zalogowany uzytkownik: ten sam obiekt co Konfiguracja.Instance.Uzytkownik
        /// </summary>
        public static Uzytkownik Uzytkownik
        {
            get { return Konfiguracja.Instance.Uzytkownik; }
        }
    }
}
