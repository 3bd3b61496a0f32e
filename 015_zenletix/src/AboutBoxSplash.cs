/*
 * Every label and the form itself send their clicks to splash_Click, which closes the form.
 * Closing by any means raises FormClosed, and its handler sets the main window passed to the
 * constructor back to Normal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Écran d'accueil montré au démarrage et par "Contenu". Le fermer, ou cliquer dessus, rend
    /// sa taille normale à la fenêtre principale, réduite pendant l'accueil.
    /// </summary>
    public class AboutBoxSplash : Form
    {
        /// <summary>
        /// Must not be null: the FormClosed handler sets its WindowState.
        /// </summary>
        private MDIFormerNetCs_S1 appli;
        private Label labelTitre;
        private Label labelVersion;
        private Label labelDescription;

        public AboutBoxSplash(MDIFormerNetCs_S1 appli)
        {
            this.appli = appli;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTitre = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitre
            // 
            this.labelTitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitre.ForeColor = System.Drawing.Color.Navy;
            this.labelTitre.Location = new System.Drawing.Point(20, 20);
            this.labelTitre.Name = "labelTitre";
            this.labelTitre.Size = new System.Drawing.Size(380, 30);
            this.labelTitre.Text = "µ-EDI C# : exerciseur interactif";
            this.labelTitre.Click += new System.EventHandler(this.splash_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(22, 55);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(380, 18);
            this.labelVersion.Text = "Formation C# et .Net : version " + Application.ProductVersion;
            this.labelVersion.Click += new System.EventHandler(this.splash_Click);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(22, 85);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(380, 70);
            this.labelDescription.Text = "Exerciseur, documentation des cours, plan des ateliers et certification."
                + "\r\n\r\nCliquez pour commencer.";
            this.labelDescription.Click += new System.EventHandler(this.splash_Click);
            // 
            // AboutBoxSplash
            // 
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Controls.Add(this.labelTitre);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBoxSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bienvenue";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.splash_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AboutBoxSplash_FormClosed);
            this.ResumeLayout(false);
        }

        private void splash_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AboutBoxSplash_FormClosed(object sender, FormClosedEventArgs e)
        {
            appli.WindowState = FormWindowState.Normal;
        }
    }
}
