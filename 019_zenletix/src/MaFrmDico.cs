/*
 * Starts the WinForms application after ending an already running instance of the same program. It
 * also defines a fixed-size panel that shows three small coloured labels in a row above an
 * auto-sized name label. Main calls KillDejaPresent before Application.Run, so the older instance
 * is ended before the new window opens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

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
            // The new instance survives; the older process with the same name is the one that gets
            // killed.
            KillDejaPresent();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// Collects every process sharing the current process name and kills the first one whose Id
        /// differs, then returns, so at most one other instance is ended per start.
        /// </summary>
        static private void KillDejaPresent() {
            System.Diagnostics.Process curProcess = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] allProcesses = System.Diagnostics.Process.GetProcessesByName(curProcess.ProcessName);
            foreach (System.Diagnostics.Process process in allProcesses)
            {
                if (curProcess.Id != process.Id)
                {
                    if (curProcess.ProcessName == process.ProcessName) {
                        process.Kill();
                        return;
                    }
                }
            }
        }

    }

    public class PanelDicoEntry : Panel {
        private Form1 owner = null;
        public ToolTip toolTipGC;
        public Label labelTotal = new Label();
        public Label labelConsonnes = new Label();
        public Label labelVoyelles = new Label();
        public Label labelNom = new Label();

        public PanelDicoEntry(Form1 AOwner) {
            this.owner = AOwner;
            this.AutoSize = false;
            this.BackColor = Color.LemonChiffon;
            this.Width = 80;
            this.Height = 36;
            BorderStyle = BorderStyle.FixedSingle;

            // The three top labels are each 21 wide, placed at left 4, 28 and 53. That leaves gaps
            // of 3 and 4 pixels and ends at 74, inside the 80-wide panel.
            labelTotal.AutoSize = false;
            labelTotal.Top = 4;
            labelTotal.Left = 4 ;
            labelTotal.Width = 21;
            labelTotal.Height = 16;
            labelTotal.BorderStyle = BorderStyle.FixedSingle;
            labelTotal.BackColor = Color.Khaki;

            labelConsonnes.AutoSize = false;
            labelConsonnes.Top = 4;
            labelConsonnes.Left = 28;
            labelConsonnes.Size = labelTotal.Size;
            labelConsonnes.BorderStyle = BorderStyle.FixedSingle;
            labelConsonnes.BackColor = Color.PeachPuff;

            labelVoyelles.AutoSize = false;
            labelVoyelles.Top = 4;
            labelVoyelles.Left = 53;
            labelVoyelles.Size = labelTotal.Size;
            labelVoyelles.BorderStyle = BorderStyle.FixedSingle;
            labelVoyelles.BackColor = Color.Tan;

            // The name label sizes itself to its text and shares the panel's background colour, so
            // it blends in below the three coloured labels.
            labelNom.AutoSize = true;
            labelNom.Top = 19;
            labelNom.Left = 19;
            labelNom.BackColor = Color.LemonChiffon;


            // Adding the labels as child controls makes them draw inside the panel's single
            // border.
            this.Controls.Add(labelTotal);
            this.Controls.Add(labelConsonnes);
            this.Controls.Add(labelVoyelles);
            this.Controls.Add(labelNom);
        }
    }
}
