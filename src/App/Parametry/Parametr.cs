namespace CalveLor.App.Parametry
{
    /// <summary>
    /// 
    /// Parametr konfiguracji: klucz i wartosc
    /// 
    /// </summary>
    public class Parametr
    {
        public string Klucz { get; set; }

        public string Wartosc { get; set; }
    }
}
