/*
 * Main interpreter window. Exécuter builds an InterpreteurIHM over this form, filters the program
 * text and runs it, then loads the read-only trace box with output.ucp from the working directory.
 * formSaisie and textBoxResult are public so that other classes can reach them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zenletix
{
    // fiche principale : texte du programme, bouton d'exécution, écritures et trace de l'automate
    public class FInterprete : Form
    {
        /// <summary>
        /// Not assigned anywhere in this form; it is public so that other code can set it.
        /// </summary>
        public FEntree formSaisie;
        public TextBox textBoxResult;
        private TextBox textBoxProg;
        private TextBox textBoxTrace;
        private Button buttonExecuter;

        public FInterprete()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textBoxProg = new System.Windows.Forms.TextBox();
            this.buttonExecuter = new System.Windows.Forms.Button();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.textBoxTrace = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxProg
            // 
            this.textBoxProg.Location = new System.Drawing.Point(12, 12);
            this.textBoxProg.Multiline = true;
            this.textBoxProg.Name = "textBoxProg";
            this.textBoxProg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxProg.Size = new System.Drawing.Size(260, 150);
            this.textBoxProg.TabIndex = 0;
            // 
            // buttonExecuter
            // 
            this.buttonExecuter.Location = new System.Drawing.Point(12, 170);
            this.buttonExecuter.Name = "buttonExecuter";
            this.buttonExecuter.Size = new System.Drawing.Size(90, 23);
            this.buttonExecuter.TabIndex = 1;
            this.buttonExecuter.Text = "Exécuter";
            this.buttonExecuter.Click += new System.EventHandler(this.buttonExecuter_Click);
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(12, 200);
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResult.Size = new System.Drawing.Size(260, 100);
            this.textBoxResult.TabIndex = 2;
            // 
            // textBoxTrace
            // 
            this.textBoxTrace.Location = new System.Drawing.Point(285, 12);
            this.textBoxTrace.Multiline = true;
            this.textBoxTrace.Name = "textBoxTrace";
            this.textBoxTrace.ReadOnly = true;
            this.textBoxTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTrace.Size = new System.Drawing.Size(220, 288);
            this.textBoxTrace.TabIndex = 3;
            // 
            // FInterprete
            // 
            this.ClientSize = new System.Drawing.Size(517, 312);
            this.Controls.Add(this.textBoxProg);
            this.Controls.Add(this.buttonExecuter);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.textBoxTrace);
            this.Name = "FInterprete";
            this.Text = "Interpréteur du micro-langage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonExecuter_Click(object sender, EventArgs e)
        {
            // 20 = AEFDAbstr.fin, l'état final ; le texte est filtré avant d'être lancé
            InterpreteurIHM interprete = new InterpreteurIHM(20, this);
            // Filtrage's result is what Lancer executes, so the raw text of the box is never run
            // as typed.
            interprete.Lancer(interprete.Filtrage(textBoxProg.Text));
            // Lancer écrit la trace des transitions et le verdict dans output.ucp
            textBoxTrace.Text = String.Join("\r\n", File.ReadAllLines("output.ucp"));
        }
    }
}
