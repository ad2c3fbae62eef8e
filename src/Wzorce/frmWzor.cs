using System.Windows.Forms;

namespace CalveLor.Wzorce
{
    /// <summary>
    /// 
    /// Formatka bazowa okien aplikacji
    /// 
    /// </summary>
    public class frmWzor : Form
    {
    }
}
