/*
 * Keeps a list of words in one window. Ajouter, or Enter since it is the AcceptButton, reads the
 * typed word and rejects it if it is empty or already present. Otherwise it counts the word's
 * letters and vowels, fills a new PanelDicoEntry tile with those counts and the word, records the
 * tile in dico under that word, and appends it to the scrolling panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Un dictionnaire de mots ; chaque mot ajouté a sa tuile : lettres, consonnes, voyelles et le mot.
    /// </summary>
    public class Form1 : Form
    {
        // voyelles, accentuées comprises, comparées en minuscules
        private const string voyelles = "aeiouyàâäéèêëîïôöùûüÿ";
        /// <summary>
        /// Maps each accepted word to its tile; the keys use exact, case-sensitive comparison, so
        /// "Mot" and "mot" are two entries.
        /// </summary>
        private Dictionary<string, PanelDicoEntry> dico = new Dictionary<string, PanelDicoEntry>();
        private Label labelMot;
        private TextBox textBoxMot;
        private Button buttonAjouter;
        private FlowLayoutPanel panelMots;

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMot = new System.Windows.Forms.Label();
            this.textBoxMot = new System.Windows.Forms.TextBox();
            this.buttonAjouter = new System.Windows.Forms.Button();
            this.panelMots = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // labelMot
            // 
            this.labelMot.Location = new System.Drawing.Point(12, 15);
            this.labelMot.Name = "labelMot";
            this.labelMot.Size = new System.Drawing.Size(40, 18);
            this.labelMot.Text = "Mot :";
            // 
            // textBoxMot
            // 
            this.textBoxMot.Location = new System.Drawing.Point(55, 12);
            this.textBoxMot.Name = "textBoxMot";
            this.textBoxMot.Size = new System.Drawing.Size(150, 20);
            this.textBoxMot.TabIndex = 0;
            // 
            // buttonAjouter
            // 
            this.buttonAjouter.Location = new System.Drawing.Point(215, 10);
            this.buttonAjouter.Name = "buttonAjouter";
            this.buttonAjouter.Size = new System.Drawing.Size(75, 23);
            this.buttonAjouter.TabIndex = 1;
            this.buttonAjouter.Text = "Ajouter";
            this.buttonAjouter.Click += new System.EventHandler(this.buttonAjouter_Click);
            // 
            // panelMots
            // 
            this.panelMots.AutoScroll = true;
            this.panelMots.Location = new System.Drawing.Point(12, 45);
            this.panelMots.Name = "panelMots";
            this.panelMots.Size = new System.Drawing.Size(360, 250);
            // 
            // Form1
            // 
            this.AcceptButton = this.buttonAjouter;
            this.ClientSize = new System.Drawing.Size(384, 307);
            this.Controls.Add(this.labelMot);
            this.Controls.Add(this.textBoxMot);
            this.Controls.Add(this.buttonAjouter);
            this.Controls.Add(this.panelMots);
            this.Name = "Form1";
            this.Text = "MaFrmDico";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonAjouter_Click(object sender, EventArgs e)
        {
            string mot = textBoxMot.Text;
            // Only the empty string is refused here; a word of spaces passes and gets a tile with
            // zero letters.
            if (mot.Length == 0)
            {
                MessageBox.Show("Entrez un mot.", "Ajouter");
                return;
            }
            if (dico.ContainsKey(mot))
            {
                MessageBox.Show("Le mot " + mot + " est déjà dans le dictionnaire.", "Ajouter");
                return;
            }
            int lettres = 0, nbVoyelles = 0;
            // Counting runs on the lower-cased word so that capital vowels match the lower-case
            // vowel list; any character that is not a letter is skipped.
            foreach (char c in mot.ToLower())
                if (Char.IsLetter(c))
                {
                    lettres++;
                    if (voyelles.IndexOf(c) >= 0) nbVoyelles++;
                }
            PanelDicoEntry tuile = new PanelDicoEntry(this);
            tuile.labelTotal.Text = lettres.ToString();
            // Consonants are every letter not found in the vowel list; for "Été!" that gives 3
            // letters, 2 vowels, 1 consonant, and the '!' is not counted.
            tuile.labelConsonnes.Text = (lettres - nbVoyelles).ToString();
            tuile.labelVoyelles.Text = nbVoyelles.ToString();
            tuile.labelNom.Text = mot;
            // The word goes into dico before its tile is shown, so a repeat of the same word is
            // caught by the ContainsKey check.
            dico.Add(mot, tuile);
            panelMots.Controls.Add(tuile);
        }
    }
}
