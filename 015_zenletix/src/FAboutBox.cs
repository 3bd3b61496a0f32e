/*
 * Built entirely in InitializeComponent. okButton carries DialogResult.OK and is the AcceptButton,
 * so a click or the Enter key closes the dialog when it is shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Boîte "À propos" de l'exerciseur : titre, version et description de µ-EDI C#.
    /// </summary>
    public class FAboutBox : Form
    {
        private Label labelTitre;
        private Label labelVersion;
        private TextBox textBoxDescription;
        private Button okButton;

        public FAboutBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTitre = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitre
            // 
            this.labelTitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitre.Location = new System.Drawing.Point(12, 12);
            this.labelTitre.Name = "labelTitre";
            this.labelTitre.Size = new System.Drawing.Size(330, 22);
            this.labelTitre.Text = "µ-EDI C#";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 40);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(330, 18);
            this.labelVersion.Text = "Version " + Application.ProductVersion;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(12, 65);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.Size = new System.Drawing.Size(330, 90);
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = "Micro-environnement de développement C# de la formation : éditeur avec coloration "
                + "et indentation, compilation et exécution, code MSIL et inspection d'assembly, "
                + "modèles, exercices corrigés et construction d'IHM.";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(267, 165);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "&OK";
            // 
            // FAboutBox
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(354, 200);
            this.Controls.Add(this.labelTitre);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FAboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "À propos de µ-EDI C#";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
