using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Espace pour faire une class panel paersonalisé
    /// </summary>
    public class panelForm: Panel
    {
        public panelForm()
        {
            // Painting into an off-screen buffer first stops hosted controls flickering while the
            // panel redraws.
            this.DoubleBuffered = true;
        }
    }
}
