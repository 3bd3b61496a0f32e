using System;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Aide de l'exerciseur (non modale) : le texte livré dans Aide\aide.rtf, qui décrit les
    /// actions de la barre d'outils de l'éditeur.
    /// </summary>
    public class FAide : Form
    {
        private RichTextBox richTextBoxAide;

        public FAide()
        {
            InitializeComponent();
            richTextBoxAide.LoadFile(Application.StartupPath + @"\Aide\aide.rtf", RichTextBoxStreamType.RichText);
        }

        private void InitializeComponent()
        {
            this.richTextBoxAide = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxAide
            // 
            this.richTextBoxAide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxAide.Name = "richTextBoxAide";
            this.richTextBoxAide.ReadOnly = true;
            // 
            // FAide
            // 
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.richTextBoxAide);
            this.Name = "FAide";
            this.Text = "Aide de l'exerciseur";
            this.ResumeLayout(false);
        }
    }
}
