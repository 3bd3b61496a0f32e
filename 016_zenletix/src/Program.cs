/*
 * Starts the GC simulator: visual styles on, then FormSimulGC runs as the main window.
 */
using System;
using System.Windows.Forms;

namespace zenletix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormSimulGC());
        }
    }
}
