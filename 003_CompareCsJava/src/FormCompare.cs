/*
 * A WinForms viewer that compares language syntax. The syntax tab's toolbar loads local HTML pages
 * from the html folder next to the executable. On the examples tab, picking a list entry stores an
 * RTF file name in nomFichier and shows the ldfa version of that example. The language buttons
 * then load the file with the same name from their own folder under source. The language toolbar
 * starts disabled and is only enabled by a list selection, so a file name is set before any
 * language button can be clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CompareCsJava
{
    public partial class FormCompare : Form
    {
        /// <summary>
        /// Current example's file name, shared by the list handler and all five language buttons;
        /// empty until an entry is selected.
        /// </summary>
        string nomFichier;
        private string appPath = Application.StartupPath;

        /// <summary>
        /// Indexed in step with checkedListBoxExemples, so the order must match the designer's item
        /// list: the third item, "Factorielle récursive", is index 2 and maps to FactRecur.rtf.
        /// </summary>
        List<string> nomRtf = new List<string>();

        private void init_Appli()
        {
            // Starting pages for both browser tabs, loaded before any toolbar click.
            webBrowserSyntaxe.Navigate(appPath + "\\html\\load.html");
            webBrowserException.Navigate(appPath + "\\html\\exception.html");

            nomRtf.Add("Equation.rtf");
            nomRtf.Add("FactPour.rtf");
            nomRtf.Add("FactRecur.rtf");
            nomRtf.Add("FactRepeter.rtf");
            nomRtf.Add("FactTant.rtf");
            nomRtf.Add("LeEt.rtf");
            nomRtf.Add("LeOu.rtf");
            nomRtf.Add("Parfait.rtf");
            nomRtf.Add("Pgcd.rtf");
            nomRtf.Add("Ppcm.rtf");
            nomRtf.Add("Premier.rtf");
            nomRtf.Add("TriBulle.rtf");
            nomFichier = "";
        }



        public FormCompare()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because init_Appli navigates browsers that it
            // creates.
            init_Appli();
        }

        private void toolStripButtonInstr_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\syntaxes.html");
        }

        private void toolStripButtonFonction_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\fonctions.html");
        }


        private void toolStripButtonClasse_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\classes.html");
        }

        private void toolStripButtonHeritage_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\heritage.html");
        }

        private void toolStripButtonConstruct_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\constructeurs.html");
        }

        private void toolStripButtonMethode_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\methodes.html");
        }

        private void surchargeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\surcharge.html");
        }

        private void redefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\redefinition.html");
        }

        private void masquageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\masquage.html");
        }

        private void toolStripButtonInterface_Click(object sender, EventArgs e)
        {
            webBrowserSyntaxe.Navigate(appPath + "\\html\\interfaces.html");
        }

        private void checkedListBoxExemples_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numExemple = checkedListBoxExemples.SelectedIndex;
            // The selected row's index picks the file name from nomRtf.
            nomFichier = nomRtf[numExemple];
            // Enables the language buttons now that nomFichier holds a file name.
            if (!toolStripExemples.Enabled) toolStripExemples.Enabled = true;
            richTextBoxAlgo.LoadFile(appPath + "\\source\\ldfa\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonDelphi_Click(object sender, EventArgs e)
        {
            // The language handlers differ only in the folder, so every language folder needs a
            // file for each nomRtf name.
            richTextBoxLangage.LoadFile(appPath + "\\source\\Delphi\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonJava_Click(object sender, EventArgs e)
        {
            richTextBoxLangage.LoadFile(appPath + "\\source\\Java\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonCs_Click(object sender, EventArgs e)
        {
            richTextBoxLangage.LoadFile(appPath + "\\source\\Cs\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonVB_Click(object sender, EventArgs e)
        {
            richTextBoxLangage.LoadFile(appPath + "\\source\\Vb\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonPhp_Click(object sender, EventArgs e)
        {
            richTextBoxLangage.LoadFile(appPath + "\\source\\Php\\" + nomFichier, RichTextBoxStreamType.RichText);
        }

        private void toolStripButtonReload_Click(object sender, EventArgs e)
        {
            string nomlien = webBrowserSyntaxe.Url.ToString();
            // Drops the fragment so the page is reloaded at its top: ".../syntaxes.html#x" becomes
            // ".../syntaxes.html".
            if (nomlien.Contains("#")) nomlien = nomlien.Substring(0, nomlien.IndexOf('#'));
            webBrowserSyntaxe.Navigate(new Uri(nomlien));
        }
    }
  
    

}
