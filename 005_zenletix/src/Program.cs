/*
 * Starts the Windows Forms application with visual styles and runs the database form until the
 * user closes it.
 */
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormDatSetBD());
        }
    }
}
