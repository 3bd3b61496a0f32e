using System;
using System.Windows.Forms;

namespace zenletix
{
  static class Program
  {
    /// <summary>
    /// Point d'entrée principal de l'application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      // Must run before any window is created, otherwise WinForms throws an
      // InvalidOperationException.
      Application.SetCompatibleTextRenderingDefault(false);
        // On lance la fenêtre avec la méthode Run (c'est obligatoire!)
      Application.Run(new FStock());
    }
  }
}
