/*
 * A form hosts a WebBrowser that shows the course pages, keeps a title-to-URL history behind a
 * drop-down menu, and sends special links to the exercise form reached through
 * MDIFormerNetCs_S1.appliFormNetCs. webbrowser_Navigating looks at each link's extension before it
 * loads and may cancel it. webbrowser_DocumentCompleted then updates the back and forward buttons
 * and the history. The class is ComVisible and becomes ObjectForScripting at load, so page scripts
 * can call buttonExec and buttonCours through window.external. When the user closes the form it is
 * only hidden, so the history stays for the next showing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace zenletix
{
    [System.Runtime.InteropServices.ComVisible(true)] 
    public partial class MDIChildWebBrowser : Form
    {
        /// <summary>
        /// Keyed by document title, so two pages with the same title share one entry: only the
        /// first URL is kept and only one menu item is added.
        /// </summary>
        internal Dictionary<string, Uri> historique = new Dictionary<string, Uri>();
        /// <summary>
        /// Base folder for the index page, for buttonCours paths and for the check in
        /// cheminDansApp.
        /// </summary>
        private string appPath = Application.StartupPath ;
        
        public MDIChildWebBrowser() {InitializeComponent();}

        /// <summary>
        /// Runs after each completed document, so both buttons follow the browser's own travel log.
        /// </summary>
        private void enableBackForwd()
        {
            toolStripButtonBack.Enabled = webbrowser.CanGoBack;
            toolStripButtonForward.Enabled = webbrowser.CanGoForward;   
       }

        #region buttons
        private void toolStripButtonBack_Click(object sender, EventArgs e) {  webbrowser.GoBack();}
        private void toolStripButtonForward_Click(object sender, EventArgs e) {  webbrowser.GoForward();}

        private void printtoolStripButton1_Click(object sender, EventArgs e) { webbrowser.ShowPrintDialog(); }
        #endregion

        /// <summary>
        /// Only a close started by the user is cancelled; any other close reason lets the form
        /// close. The position goes into a shared static, and the form is hidden rather than
        /// disposed.
        /// </summary>
        private void MDIChildWebBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                MDIFormerNetCs_S1.actualAfficheHtmlPos = this.Location;
                this.Hide();
            }
        }

        /// <summary>
        /// Selects the tab listeOnglets[ongletExoSelect] and shows the form, restoring it if
        /// minimized.
        /// </summary>
        private void toolStripButtonExerciseur_Click(object sender, EventArgs e)
        {
            MDIFormerNetCs_S1.appliFormNetCs.exerciseur.tabControlWork.SelectedTab = MDIFormerNetCs_S1.listeOnglets[MDIFormerNetCs_S1.ongletExoSelect];
            MDIFormerNetCs_S1.appliFormNetCs.exerciseur.Show();
            if (MDIFormerNetCs_S1.appliFormNetCs.exerciseur.WindowState == FormWindowState.Minimized) MDIFormerNetCs_S1.appliFormNetCs.exerciseur.WindowState = FormWindowState.Normal;
            MDIFormerNetCs_S1.appliFormNetCs.exerciseur.SendToBack();   // Mono : sans lui, BringToFront ne remonte pas une fenêtre cachée
            MDIFormerNetCs_S1.appliFormNetCs.exerciseur.BringToFront();
        }

        /// <summary>
        /// Shared click handler for history items; the item's text is the title used as the key
        /// when the item was created.
        /// </summary>
        private void menuDynamicClick(object sender, EventArgs e)
        {
            ToolStripMenuItem miHistorique = (ToolStripMenuItem)sender;
            webbrowser.Navigate(historique[miHistorique.Text]);
        }

        private void webbrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //gestion des buttons back et forward
            enableBackForwd();
            //gestion des historiques
            if (!historique.ContainsKey(webbrowser.DocumentTitle))
            {
                historique.Add(webbrowser.DocumentTitle, e.Url);
                // The extension is taken from the whole URL: ".../cours.htm" gives ".htm", and
                // Contains(".htm") also matches ".html". Any other extension leaves img null, so
                // the item has no icon.
                string ext = Path.GetExtension(e.Url.ToString());
                // images de la liste dans l'ordre 0,1,2 : pdf, lien html, zip.
                Image img = null;
                        if (ext == ".pdf") img = imageList1.Images[0];
                        else if (ext.Contains(".htm")) img = imageList1.Images[1];
                        else if (ext == ".zip") img = imageList1.Images[2];
                ToolStripMenuItem mi = new ToolStripMenuItem(webbrowser.DocumentTitle, img , menuDynamicClick);
                toolStripDropDownButton1.DropDownItems.Add(mi);
            }
        }

        private void MDIChildWebBrowser_Load(object sender, EventArgs e)
        {
            webbrowser.Navigate(appPath + @"\Doc\index.htm") ;
            webbrowser.ObjectForScripting = this;
        }

        private void MDIChildWebBrowser_VisibleChanged(object sender, EventArgs e)
        {
            //je dois afficher la dernière page Web visitée si j'ai une quelconque visite.
            if (Visible & historique.Count >= 1) // je fais une visite
            {
                // Items and dictionary entries are added together, so index Count-1 is the last
                // title added. After visiting A, B, then A again, showing the form returns to B.
                string dernier = toolStripDropDownButton1.DropDownItems[historique.Count - 1].Text;
                webbrowser.Navigate(historique[dernier]);
            }
        }

        /// <summary>
        /// The status bar shows the extension and local path for every navigation, including those
        /// cancelled below.
        /// </summary>
        private void webbrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string ext = Path.GetExtension(e.Url.ToString());
            MDIFormerNetCs_S1.appliFormNetCs.toolStripStatusLabelEtat.Text = "Document : " + ext;
            MDIFormerNetCs_S1.appliFormNetCs.toolStripStatusLabelInfo.Text = e.Url.LocalPath;
            switch (ext)
            {
                // The .ihm link is never loaded: the editor pane opens empty and the Ctrl button
                // is clicked in code.
                case ".ihm":
                    e.Cancel = true;                   
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.splitContainerV.Panel2Collapsed = false ;
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.toolStripButtonAligner_Click(sender, e);
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.richTextBoxEditeur.Clear();
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.Text = "Exerciseur : construction d'une IHM.";
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.toolStripButtonCtrl.PerformClick() ;
                    break;
                case ".cs":
                    e.Cancel = true;
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.splitContainerV.Panel2Collapsed = false;
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.toolStripButtonAligner_Click(sender, e);                    
                    // A file whose text begins with "{\rtf" loads as RichText; any other file
                    // loads as PlainText.
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.richTextBoxEditeur.LoadFile(e.Url.LocalPath, File.ReadAllText(e.Url.LocalPath).StartsWith(@"{\rtf") ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.Show();
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.BringToFront();
                    MDIFormerNetCs_S1.appliFormNetCs.exerciseur.toolStripButtonCompile.Enabled = true;
                    break;
                   
                // Only the exact extension ".html" reaches this case; ".htm" has no case and loads
                // normally. A URL containing "sol.html" asks for confirmation, and answering No
                // cancels it.
                case ".html":
                    if (e.Url.ToString().Contains("sol.html"))
                    {
                        DialogResult reponse = MessageBox.Show("Il est recommandé d'avoir travaillé le sujet" + "\n" +
                                                 "\r" + "avant de demander à voir une solution." + "\n" +
                                                 "\r" + "\n" +
                                                 "\r" + "Confirmez-vous votre demande de solution ?"
                            , "Demande d'affichage d'une solution de mini-projet", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (reponse == DialogResult.Yes)
                            e.Cancel = false;
                        else
                            e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;
            }
             // .exec links never load in the browser; pages start programs through buttonExec
             // instead.
             if (ext == ".exec")
             {
                 e.Cancel = true;
             }
        }

        private void lancerApi(string nom)
        {
            Process processus = new Process(); 
            processus.StartInfo.FileName = nom;
            // With UseShellExecute false, FileName must be an executable that is started directly,
            // not a document opened by its associated program.
            processus.StartInfo.UseShellExecute = false;
            processus.StartInfo.RedirectStandardOutput = false;
            processus.Start();
            processus.Dispose();    // le programme lancé continue ; seul son handle est libéré
        }

        #region La fonction de rappel onclick  en .exec
        /// <summary>
        /// Called from page script; a name that resolves outside the startup folder is ignored
        /// without any message.
        /// </summary>
        public void buttonExec(string nomFichier)
        {
            string chemin = cheminDansApp(nomFichier);
            if (chemin == null) return;
            lancerApi(chemin);            
        }    
        #endregion   

        private string cheminDansApp(string nomFichier)
        {
            // With appPath "C:\App", baseDir is "C:\App\". "..\x.exe" resolves to "C:\x.exe" and
            // returns null. The trailing separator stops "C:\AppOther\y.exe" from passing the
            // prefix test, and an absolute nomFichier is checked the same way.
            string baseDir = Path.GetFullPath(appPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string complet = Path.GetFullPath(Path.Combine(baseDir, nomFichier));
            if (!complet.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) return null;
            return complet;
        }

        public void buttonCours(string nomFichier) 
        { 
            // Joins the file name to the startup folder with a Windows separator and loads it in
            // this browser.
            webbrowser.Navigate(appPath + @"\" + nomFichier); 
        }
    }
}
