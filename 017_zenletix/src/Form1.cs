/*
 * Lets the user add key/value strings to a Hashtable and shows every entry as a PanelDicoEntry
 * tile in a scrolling flow panel. panelDico and its two read-only boxes are public fields of the
 * form, which each tile receives.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Une Hashtable montrée comme des tuiles DictionaryEntry ; survoler une tuile affiche sa paire
    /// et sa couleur dans panelDico.
    /// </summary>
    public class Form1 : Form
    {
        public TextBox textBoxKey;
        public TextBox textBoxValue;
        public Panel panelDico;
        private Label labelClef;
        private Label labelValeur;
        private TextBox textBoxSaisieClef;
        private TextBox textBoxSaisieValeur;
        private Button buttonAjouter;
        private FlowLayoutPanel panelTable;
        private Hashtable table = new Hashtable();

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelClef = new System.Windows.Forms.Label();
            this.textBoxSaisieClef = new System.Windows.Forms.TextBox();
            this.labelValeur = new System.Windows.Forms.Label();
            this.textBoxSaisieValeur = new System.Windows.Forms.TextBox();
            this.buttonAjouter = new System.Windows.Forms.Button();
            this.panelDico = new System.Windows.Forms.Panel();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.panelTable = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDico.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelClef
            // 
            this.labelClef.Location = new System.Drawing.Point(12, 15);
            this.labelClef.Name = "labelClef";
            this.labelClef.Size = new System.Drawing.Size(45, 18);
            this.labelClef.Text = "Clef :";
            // 
            // textBoxSaisieClef
            // 
            this.textBoxSaisieClef.Location = new System.Drawing.Point(60, 12);
            this.textBoxSaisieClef.Name = "textBoxSaisieClef";
            this.textBoxSaisieClef.Size = new System.Drawing.Size(100, 20);
            this.textBoxSaisieClef.TabIndex = 0;
            // 
            // labelValeur
            // 
            this.labelValeur.Location = new System.Drawing.Point(12, 41);
            this.labelValeur.Name = "labelValeur";
            this.labelValeur.Size = new System.Drawing.Size(45, 18);
            this.labelValeur.Text = "Valeur :";
            // 
            // textBoxSaisieValeur
            // 
            this.textBoxSaisieValeur.Location = new System.Drawing.Point(60, 38);
            this.textBoxSaisieValeur.Name = "textBoxSaisieValeur";
            this.textBoxSaisieValeur.Size = new System.Drawing.Size(100, 20);
            this.textBoxSaisieValeur.TabIndex = 1;
            // 
            // buttonAjouter
            // 
            this.buttonAjouter.Location = new System.Drawing.Point(170, 36);
            this.buttonAjouter.Name = "buttonAjouter";
            this.buttonAjouter.Size = new System.Drawing.Size(75, 23);
            this.buttonAjouter.TabIndex = 2;
            this.buttonAjouter.Text = "Ajouter";
            this.buttonAjouter.Click += new System.EventHandler(this.buttonAjouter_Click);
            // 
            // panelDico
            // 
            this.panelDico.BackColor = System.Drawing.SystemColors.Control;
            this.panelDico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDico.Controls.Add(this.textBoxKey);
            this.panelDico.Controls.Add(this.textBoxValue);
            this.panelDico.Location = new System.Drawing.Point(270, 5);
            this.panelDico.Name = "panelDico";
            this.panelDico.Size = new System.Drawing.Size(120, 70);
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(7, 7);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.ReadOnly = true;
            this.textBoxKey.Size = new System.Drawing.Size(100, 20);
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(7, 38);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.ReadOnly = true;
            this.textBoxValue.Size = new System.Drawing.Size(100, 20);
            // 
            // panelTable
            // 
            this.panelTable.AutoScroll = true;
            this.panelTable.Location = new System.Drawing.Point(12, 85);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(390, 230);
            // 
            // Form1
            // 
            this.AcceptButton = this.buttonAjouter;
            this.ClientSize = new System.Drawing.Size(414, 327);
            this.Controls.Add(this.labelClef);
            this.Controls.Add(this.textBoxSaisieClef);
            this.Controls.Add(this.labelValeur);
            this.Controls.Add(this.textBoxSaisieValeur);
            this.Controls.Add(this.buttonAjouter);
            this.Controls.Add(this.panelDico);
            this.Controls.Add(this.panelTable);
            this.Name = "Form1";
            this.Text = "Hashtable et DictionaryEntry";
            this.panelDico.ResumeLayout(false);
            this.panelDico.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonAjouter_Click(object sender, EventArgs e)
        {
            // An empty key is refused here, while an empty value is accepted.
            if (textBoxSaisieClef.Text.Length == 0)
            {
                MessageBox.Show("Entrez une clef.", "Ajouter");
                return;
            }
            try
            {
                table.Add(textBoxSaisieClef.Text, textBoxSaisieValeur.Text);
            }
            catch (ArgumentException)
            {
                // Hashtable.Add refuse une clef déjà présente
                MessageBox.Show("La clef " + textBoxSaisieClef.Text + " est déjà présente.", "Ajouter");
                // Returning here leaves the table and the tiles as they were.
                return;
            }
            // les tuiles suivent l'ordre d'énumération propre à la Hashtable
            panelTable.Controls.Clear();
            // Every tile is rebuilt after each add, since an insertion can reorder the entries:
            // with keys a and b, the tiles may come out as b, a.
            foreach (DictionaryEntry entree in table)
            {
                PanelDicoEntry tuile = new PanelDicoEntry(this);
                tuile.tBoxKey.Text = entree.Key.ToString();
                tuile.tBoxValue.Text = entree.Value.ToString();
                panelTable.Controls.Add(tuile);
            }
        }
    }
}
