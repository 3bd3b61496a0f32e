/*
 * Small fixed dialog with a label, a text box and an OK button that closes it with
 * DialogResult.OK, also on Enter; the label and box are public for the caller.
 */
using System;
using System.Windows.Forms;

namespace zenletix
{
    // boîte de saisie d'une variable lue par l'instruction L du micro-langage
    public class FEntree : Form
    {
        public Label labelEntree;
        public TextBox textBoxEntree;
        private Button buttonOK;

        public FEntree()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelEntree = new System.Windows.Forms.Label();
            this.textBoxEntree = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelEntree
            // 
            this.labelEntree.Location = new System.Drawing.Point(12, 15);
            this.labelEntree.Name = "labelEntree";
            this.labelEntree.Size = new System.Drawing.Size(90, 20);
            this.labelEntree.Text = "Entrez :";
            // 
            // textBoxEntree
            // 
            this.textBoxEntree.Location = new System.Drawing.Point(105, 12);
            this.textBoxEntree.Name = "textBoxEntree";
            this.textBoxEntree.Size = new System.Drawing.Size(80, 20);
            this.textBoxEntree.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(195, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(50, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // FEntree
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(260, 45);
            this.Controls.Add(this.labelEntree);
            this.Controls.Add(this.textBoxEntree);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FEntree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lecture";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
