/*
 * Binds listBox1 through DataSource to one of two sources, the string array or the text box's
 * autocomplete list, and highlights the matching path of connector labels. Form1_Load fills the
 * two label arrays and colours them, then hides both paths. Each button click rebinds the list,
 * shows its own path and hides the other. Form1_Load must run before either chemin method, because
 * both read array slots that stay null until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataSource
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bound as is by the array button; a plain Array is accepted as a DataSource.
        /// </summary>
        string[] tableau = { "lapin", "paon", "renard", "faucon", "poule" };
       
       System.Collections.ArrayList listArticles = new System.Collections.ArrayList();
       
        /// <summary>
        /// Slots are filled in Form1_Load; calling cheminTextBox or cheminArray earlier would hit
        /// null elements.
        /// </summary>
        Label[] TableCheminText = new Label[4];
        Label[] TableCheminArray = new Label[2];
       
        public Form1()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Shows or hides the text-box path; the two code labels turn Tomato when shown and
        /// LemonChiffon when hidden.
        /// </summary>
        private void cheminTextBox(bool etat)
        {
            for (int i = 0; i < TableCheminText.Length; i++)
            {
                TableCheminText[i].Visible = etat;
            }
            if (etat)
            {
                labelInstrText.BackColor = Color.Tomato;
                labelAffectText.BackColor = Color.Tomato;
            }
            else
            {
                labelInstrText.BackColor = Color.LemonChiffon;
                labelAffectText.BackColor = Color.LemonChiffon;
            }
        }
       
        private void cheminArray(bool etat)
        {
            for (int i = 0; i < TableCheminArray.Length; i++)
            {
                TableCheminArray[i].Visible = etat;
            }
            if (etat)
            {
                labelInstrArray.BackColor = Color.Turquoise;
                labelAffectArray.BackColor = Color.Turquoise;
            }
            else
            {
                labelInstrArray.BackColor = Color.PeachPuff;
                labelAffectArray.BackColor = Color.PeachPuff;
            }
        }
        
        private void buttonTextBox_Click(object sender, EventArgs e)
        {
            // AutoCompleteCustomSource is an AutoCompleteStringCollection, which implements IList,
            // so the list shows its nine strings.
            listBox1.DataSource = textBoxSource.AutoCompleteCustomSource;
            cheminTextBox(true);
            // Hiding the array path keeps only one path highlighted at a time.
            cheminArray(false);
        }

        private void buttonTableauString_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = tableau;
            cheminTextBox(false);
            cheminArray(true);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            TableCheminText[0] = labelT1;
            TableCheminText[1] = labelT2;
            TableCheminText[2] = labelT3;
            TableCheminText[3] = labelT4;
            TableCheminArray[0] = labelS1;
            TableCheminArray[1] = labelS2;
            
            // Colours are set only here; the chemin methods change just visibility, so these
            // labels keep these colours.
            for (int i = 0; i < TableCheminText.Length; i++)
            {
                TableCheminText[i].BackColor = Color.Tomato;
            }
            for (int i = 0; i < TableCheminArray.Length; i++)
            {
                TableCheminArray[i].BackColor = Color.Turquoise;
            }

            cheminTextBox(false);
            cheminArray(false);
        }
    }
}
