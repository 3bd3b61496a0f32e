/*
 * The main MDI window builds four child windows when it loads, sizes them from Positions.xml, and
 * shows or rebuilds them when a menu item or toolbar button is clicked. Closing the main window or
 * the exerciser, browser or plan child writes every window's position back to that file. Slide
 * menu items keep a PDF file name in their Tag, and one shared handler opens that file in the
 * browser child. Outside programs are started only when no process with their name is running;
 * otherwise the running one is restored and brought to the front. The exerciser must exist before
 * the tab map is filled, because restoring its saved tab looks the tab up in that map.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace zenletix
{
    public partial class MDIFormerNetCs_S1 : Form
    {
        /// <summary>
        /// Holds whichever child was created last; each creer method overwrites it.
        /// </summary>
        public Form childForm;
        /// <summary>
        /// Reused while it is still alive; a new instance is built only when it is null or
        /// disposed.
        /// </summary>
        private AboutBoxSplash splash;
        internal static MDIFormerNetCs_S1 appliFormNetCs;
        internal FormStartPosition startPosAfficheHtmlPdf;
        internal FormStartPosition startPosExerciseur;
        internal FormStartPosition startPlan;
        /// <summary>
        /// Creation sizes, recorded before saved positions are applied. setPositions falls back to
        /// them when a saved height is 50 or less, and the plan's pair is also what gets written to
        /// the file for the plan.
        /// </summary>
        internal int parentMDIWidth;
        internal int parentMDIHeight;
        internal int exerciseurWidth;
        internal int exerciseurHeight;
        internal int planWidth;
        internal int planHeight;
        internal int afficheHtmlPdfWidth;
        internal int afficheHtmlPdfHeight;
        /// <summary>
        /// Locations recorded at the end of Load, after the saved positions are applied;
        /// afficherForm moves a hidden window back to them when it shows it again.
        /// </summary>
        internal static Point actualAfficheHtmlPos;
        internal static Point actualExerciseurPos;
        internal static Point actualPlan;
        /// <summary>
        /// Title of the exerciser tab, saved as the "onglet" attribute; it is reset to "Modèles"
        /// when there is no file or restoring fails.
        /// </summary>
        internal static string ongletExoSelect;

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(uint hWnd);

        /// <summary>
        /// isProcessHere passes 9 (SW_RESTORE) so that a minimized program window comes back to its
        /// normal size.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(uint hWnd, int nCmdShow);

        internal WinFormEdiCompile exerciseur = null;
        internal MDIChildWebBrowser afficheHtmlPdf = null;
        internal MDIChildPlan plan = null;
        internal MDIChildQcm QCM = null;
        internal WebBrowser webBrowserInfosHtmlPdf = null;
        /// <summary>
        /// ORed across every loadPosFromXml call, so one window falling back to its creation size
        /// is enough to trigger the cascade in Load.
        /// </summary>
        internal bool isRestored = false;
        private string appPath = Application.StartupPath;
        private string appPathDiapos = Application.StartupPath + "\\Diapos\\";

        /// <summary>
        /// Maps the tab titles stored in the XML to the exerciser's tab pages; setPositions reads
        /// it when it restores the "onglet" attribute.
        /// </summary>
        internal static Dictionary<string, TabPage> listeOnglets = new Dictionary<string, TabPage>();

        public MDIFormerNetCs_S1()
        {
            InitializeComponent();
            // Gives the other classes a static handle to the single main window.
            appliFormNetCs = this;
        }

        private void initListeOnglets()
        {
            // Cleared first because Add throws on a duplicate key, and this runs again each time
            // the exerciser is rebuilt.
            listeOnglets.Clear();
            listeOnglets.Add("Modèles", exerciseur.tabPageDesign);
            listeOnglets.Add("C# concis", exerciseur.tabPageConcis);
            listeOnglets.Add("MSIL", exerciseur.tabPageMSIL);
            listeOnglets.Add("Algos C#", exerciseur.tabPageExosAlgo);
            listeOnglets.Add("C# objet", exerciseur.tabPageExosObjet);
            listeOnglets.Add("Testez vous", exerciseur.tabPageTest);
        }

        private void MDIFormerNetCs_S1_Load(object sender, EventArgs e)
        {
            // The parent's size is taken before its saved position is applied, so it can serve as
            // the fallback.
            parentMDIWidth = this.Width;
            parentMDIHeight = this.Height;
            isRestored |= loadPosFromXml("ParentMDI");
            creerWinFormEdiCompile(sender, e);
            creerWinChildWebBrowser(sender, e);
            creerWinChildPlan(sender, e);
            creerWinChildQCM(sender, e);
            // If any window reverted to its creation size, the children are cascaded so they don't
            // pile up where they were created.
            if (isRestored)
            {
                LayoutMdi(MdiLayout.Cascade);
                isRestored = false;
            }
            // Captured only after restoring, so that reopening a hidden window reuses its restored
            // location.
            startPosAfficheHtmlPdf = afficheHtmlPdf.StartPosition;
            startPosExerciseur = exerciseur.StartPosition;
            startPlan = plan.StartPosition;
            actualAfficheHtmlPos = afficheHtmlPdf.Location;
            actualExerciseurPos = exerciseur.Location;
            actualPlan = plan.Location;
            // Opens the splash and brings the documentation child forward, then minimizes the main
            // window.
            contentsToolStripMenuItem_Click(sender, e);
            afficheHtmlPdf.BringToFront();
            WindowState = FormWindowState.Minimized;
        }

        private void creerWinFormEdiCompile(object sender, EventArgs e)
        {
            childForm = new WinFormEdiCompile();
            exerciseur = (WinFormEdiCompile)childForm;
            // Must run after exerciser is assigned and before loadPosFromXml, which can select a
            // tab through listeOnglets.
            initListeOnglets();
            childForm.MdiParent = this;
            childForm.Text = "Exerciseur interactif.";
            childForm.FormClosed += new FormClosedEventHandler(toutesForms_FormClosed);
            // Shown before its size is read and before its saved position is applied, so the width
            // and height stored here are the creation size.
            childForm.Show();
            exerciseurWidth = childForm.Width;
            exerciseurHeight = childForm.Height;
            isRestored |= loadPosFromXml("exerciseur");
        }

        private void creerWinChildWebBrowser(object sender, EventArgs e)
        {
            childForm = new MDIChildWebBrowser();
            afficheHtmlPdf = (MDIChildWebBrowser)childForm;
            childForm.MdiParent = this;
            childForm.Text = "Documentation : cours / projets.";
            childForm.FormClosed += new FormClosedEventHandler(toutesForms_FormClosed);
            childForm.Show();
            afficheHtmlPdfWidth = childForm.Width;
            afficheHtmlPdfHeight = childForm.Height;
            isRestored |= loadPosFromXml("afficheHtmlPdf");
            // Refreshed each time the browser child is rebuilt, so it never points at a disposed
            // control.
            webBrowserInfosHtmlPdf = afficheHtmlPdf.webbrowser;
        }

        private void creerWinChildPlan(object sender, EventArgs e)
        {
            childForm = new MDIChildPlan();
            plan = (MDIChildPlan)childForm;
            childForm.MdiParent = this;
            childForm.Text = "Plan des ateliers : séquences de travail";
            childForm.FormClosed += new FormClosedEventHandler(toutesForms_FormClosed);
            childForm.Show();
            planWidth = childForm.Width;
            planHeight = childForm.Height;
            isRestored |= loadPosFromXml("plan");
            childForm.Opacity = 25d;
        }

        /// <summary>
        /// The certification child is neither shown, position-restored nor hooked to FormClosed
        /// here; afficherForm shows it maximized on demand.
        /// </summary>
        private void creerWinChildQCM(object sender, EventArgs e)
        {
            childForm = new MDIChildQcm();
            QCM = (MDIChildQcm)childForm;
            childForm.MdiParent = this;
            childForm.Text = "Certification C# et .Net";
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so the visibility follows the
            // item's new state.
            toolStripFormationCs.Visible = toolBarToolStripMenuItem.Checked;
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStripFormationCs.Visible = statusBarToolStripMenuItem.Checked;
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each child that closes fires toutesForms_FormClosed, so the positions file is
            // rewritten once per window.
            foreach (Form fenetre in MdiChildren)
            {
                fenetre.Close();
            }
        }

        private void savePosToXml()
        {
            // The relative path resolves against the current directory and replaces any existing
            // file.
            XmlTextWriter writer = new XmlTextWriter("Positions.xml", Encoding.UTF8);
            try
            {
                writer.WriteStartDocument();
                // Raw line breaks only make the file readable; reading ignores them.
                writer.WriteRaw("\r\n");
                writer.WriteStartElement("Positions");
                writer.WriteRaw("\r\n");
                writePosXml(writer, this, "ParentMDI");
                writer.WriteRaw("\r\n");
                // A window that was never created is skipped, so its element is missing and the
                // next load keeps its creation size.
                if (exerciseur != null) writePosXml(writer, exerciseur, "exerciseur");
                writer.WriteRaw("\r\n");
                if (afficheHtmlPdf != null) writePosXml(writer, afficheHtmlPdf, "afficheHtmlPdf");
                writer.WriteRaw("\r\n");
                if (plan != null) writePosXml(writer, plan, "plan");
                writer.WriteRaw("\r\n");
                writer.WriteEndElement();
            }
            finally
            {
                // Runs even when a write throws, so the file handle is released.
                writer.Close();
            }
        }

        private void writePosXml(XmlTextWriter texteWriter, Form fenetre, string XmlBalise)
        {
            texteWriter.WriteStartElement(XmlBalise);
            string largeur = fenetre.Width.ToString();
            string hauteur = fenetre.Height.ToString();
            // The plan's stored creation size is saved rather than its current size.
            if (XmlBalise == "plan")
            {
                largeur = planWidth.ToString();
                hauteur = planHeight.ToString();
            }
            texteWriter.WriteAttributeString("Width", largeur);
            texteWriter.WriteAttributeString("Height", hauteur);
            texteWriter.WriteAttributeString("Left", fenetre.Left.ToString());
            texteWriter.WriteAttributeString("Top", fenetre.Top.ToString());
            // The exerciser element also carries both splitter distances and the selected tab
            // title.
            if (XmlBalise == "exerciseur")
            {
                texteWriter.WriteAttributeString("splitV", exerciseur.splitContainerV.SplitterDistance.ToString());
                texteWriter.WriteAttributeString("splitH", exerciseur.splitContainerH.SplitterDistance.ToString());
                texteWriter.WriteAttributeString("onglet", ongletExoSelect.ToString());
            }
            texteWriter.WriteEndElement();
        }

        /// <summary>
        /// Scans elements until it finds the first one whose name matches and applies that
        /// element's attributes. Returns true only when that window fell back to its creation size.
        /// </summary>
        private bool loadPosFromXml(string nomFenetre)
        {
            XmlTextReader reader = new XmlTextReader("Positions.xml");
            // No external resources referenced from the file are resolved.
            reader.XmlResolver = null;
            bool tailleRestauree = false;
            try
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == nomFenetre)
                    {
                        tailleRestauree = setPositions(reader, nomFenetre);
                        break;
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // First start: no positions saved yet, the creation sizes and the "Modèles" tab
                // stay.
                ongletExoSelect = "Modèles";
            }
            finally
            {
                reader.Close();
            }
            return tailleRestauree;
        }

        /// <summary>
        /// Picks the window and its creation size for the given element name and stores that size
        /// in the window's Tag. The second overload and afficherForm read it from there.
        /// </summary>
        private bool setPositions(XmlTextReader reader, string nomFenetre)
        {
            Form fenetre = null;
            Size tailleInitiale = default(Size);
            if (nomFenetre == "ParentMDI")
            {
                fenetre = this;
                tailleInitiale = new Size(parentMDIWidth, parentMDIHeight);
            }
            else if (nomFenetre == "exerciseur")
            {
                fenetre = exerciseur;
                tailleInitiale = new Size(exerciseurWidth, exerciseurHeight);
            }
            else if (nomFenetre == "afficheHtmlPdf")
            {
                fenetre = afficheHtmlPdf;
                tailleInitiale = new Size(afficheHtmlPdfWidth, afficheHtmlPdfHeight);
            }
            else if (nomFenetre == "plan")
            {
                fenetre = plan;
                tailleInitiale = new Size(planWidth, planHeight);
            }
            fenetre.Tag = tailleInitiale;
            try
            {
                return setPositions(reader, fenetre);
            }
            catch
            {
                ongletExoSelect = "Modèles";
                return false;
            }
        }

        /// <summary>
        /// Applies each attribute in file order. The exerciser-only attributes are checked
        /// separately, for every attribute.
        /// </summary>
        private bool setPositions(XmlTextReader reader, Form fenetre)
        {
            bool tailleRestauree = false;
            if (fenetre != null)
            {
                int nbAttributs = reader.AttributeCount;
                if (nbAttributs > 0)
                {
                    for (int i = 0; i < nbAttributs; i++)
                    {
                        reader.MoveToAttribute(i);
                        if (reader.Name == "Width")
                        {
                            fenetre.Width = Convert.ToInt32(reader.Value);
                        }
                        else if (reader.Name == "Height")
                        {
                            int hauteur = Convert.ToInt32(reader.Value);
                            // The height check is what catches a window saved while minimized.
                            // Example: Width="800" Height="30" first sets the width to 800, then
                            // this branch puts both dimensions back to the creation size and
                            // returns true. Left and Top, which come after Height in the file, are
                            // still applied.
                            if (hauteur > 50)
                            {
                                fenetre.Height = hauteur;
                            }
                            else
                            {
                                fenetre.Height = ((Size)fenetre.Tag).Height;
                                fenetre.Width = ((Size)fenetre.Tag).Width;
                                tailleRestauree = true;
                            }
                        }
                        else if (reader.Name == "Left")
                        {
                            fenetre.Left = Convert.ToInt32(reader.Value);
                        }
                        else if (reader.Name == "Top")
                        {
                            fenetre.Top = Convert.ToInt32(reader.Value);
                        }
                        if (fenetre == exerciseur)
                        {
                            if (reader.Name == "splitV")
                            {
                                exerciseur.splitContainerV.SplitterDistance = Convert.ToInt32(reader.Value);
                            }
                            else if (reader.Name == "splitH")
                            {
                                exerciseur.splitContainerH.SplitterDistance = Convert.ToInt32(reader.Value);
                            }
                            else if (reader.Name == "onglet")
                            {
                                // The dictionary indexer throws for a title that isn't listed, and
                                // the caller's catch handles it.
                                exerciseur.tabControlWork.SelectedTab = listeOnglets[reader.Value];
                                ongletExoSelect = reader.Value;
                            }
                        }
                    }
                }
            }
            return tailleRestauree;
        }

        /// <summary>
        /// Hooked to the main window and to the exerciser, browser and plan children, so any of
        /// these closing saves every position.
        /// </summary>
        private void toutesForms_FormClosed(object sender, FormClosedEventArgs e)
        {
            savePosToXml();
        }

        private void MDIFormerNetCs_S1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the syntax-comparison program is ended; the GC simulator is left running.
            killProcess("CompareSyntx");
        }

        /// <summary>
        /// A hidden window is shown and moved back to its recorded location; the plan also gets the
        /// size held in its Tag and its Normal state. The certification window hides the other
        /// three children and opens maximized. A visible but minimized window is only restored.
        /// </summary>
        private void afficherForm(Form fiche)
        {
            if (!fiche.Visible)
            {
                fiche.Show();
                if (fiche == afficheHtmlPdf)
                {
                    fiche.Location = actualAfficheHtmlPos;
                }
                else if (fiche == exerciseur)
                {
                    fiche.Location = actualExerciseurPos;
                }
                else if (fiche == plan)
                {
                    fiche.Location = actualPlan;
                    fiche.Size = (Size)fiche.Tag;
                    fiche.WindowState = FormWindowState.Normal;
                }
                else if (fiche == QCM)
                {
                    exerciseur.Visible = false;
                    plan.Visible = false;
                    afficheHtmlPdf.Visible = false;
                    fiche.WindowState = FormWindowState.Maximized;
                }
            }
            else if (fiche.WindowState == FormWindowState.Minimized)
            {
                fiche.WindowState = FormWindowState.Normal;
            }
            fiche.SendToBack();   // Mono : sans lui, BringToFront ne remonte pas une fenêtre cachée
            fiche.BringToFront();
        }

        private void toolStripButtonAfficheInfos_Click(object sender, EventArgs e)
        {
            // A closed MDI child is disposed, so it is rebuilt, which also re-reads its saved
            // position and resets childForm.
            if (afficheHtmlPdf.IsDisposed)
            {
                creerWinChildWebBrowser(sender, e);
            }
            afficherForm(afficheHtmlPdf);
        }

        private void toolStripButtonExerciseur_Click(object sender, EventArgs e)
        {
            if (exerciseur.IsDisposed)
            {
                creerWinFormEdiCompile(sender, e);
            }
            afficherForm(exerciseur);
        }

        private void toolStripButtonPlan_Click(object sender, EventArgs e)
        {
            if (plan.IsDisposed)
            {
                creerWinChildPlan(sender, e);
            }
            afficherForm(plan);
        }

        private void DiaposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag holds the file name. For example, "GC.pdf" becomes
            // StartupPath\Diapos\GC.pdf.
            afficherForm(afficheHtmlPdf);
            string chemin = appPathDiapos + Convert.ToString(((ToolStripMenuItem)sender).Tag);
            afficheHtmlPdf.webbrowser.Navigate(chemin);
        }

        private void simulateurDeGCNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When GC is already running, isProcessHere has already restored it, so no second copy
            // starts.
            if (!isProcessHere("GC"))
            {
                Process processus = new Process();
                processus.StartInfo.FileName = appPath + "\\Api\\GC\\GC.exe";
                processus.Start();
            }
        }

        private void toolStripButtonCertifs_Click(object sender, EventArgs e)
        {
            if (QCM.IsDisposed)
            {
                creerWinChildQCM(sender, e);
            }
            // The certification window gets a language label in its Tag. The toolbar button passes
            // its text "C#". The menu item "&Certification : C#" passes the text after its first
            // colon, trimmed, which is also "C#". Any other sender gets "C#".
            if (sender is ToolStripButton)
            {
                QCM.Tag = ((ToolStripButton)sender).Text;
            }
            else if (sender is ToolStripMenuItem)
            {
                string texte = ((ToolStripMenuItem)sender).Text;
                QCM.Tag = texte.Substring(texte.IndexOf(":") + 1).Trim();
            }
            else
            {
                QCM.Tag = "C#";
            }
            afficherForm(QCM);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The splash is given this form and is rebuilt only after it has been disposed.
            if (splash == null || splash.IsDisposed)
            {
                splash = new AboutBoxSplash(this);
            }
            splash.Show();
            splash.BringToFront();
        }

        private void diaporamasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripFormationCs.Visible = true;
            // Setting Checked in code raises no Click, so the toolbar is shown here and the menu
            // check is kept in step by hand.
            toolBarToolStripMenuItem.Checked = true;
            // Opens the toolbar's slide drop-down so the user can pick a theme.
            diaporamasToolStripMenuItem.ShowDropDown();
        }

        private void LivretoolStripMenuItem_Click(object sender, EventArgs e)
        {
            coursCompletCNetToolStripMenuItem_Click(sender, e);
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\exosTp.htm");
            // Maximized after afficherForm, whose restore step would otherwise leave the window in
            // its Normal state.
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void coursResumeCNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\CsBases.pdf");
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void coursCompletCNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\CsharpTout.pdf");
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void vBNetTome1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\VisualBasicT1.pdf");
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void vBNetTome2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\VisualBasicT2.pdf");
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void vBNetTome3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherForm(afficheHtmlPdf);
            afficheHtmlPdf.webbrowser.Navigate(appPath + "\\Doc\\VisualBasicT3.pdf");
            afficheHtmlPdf.WindowState = FormWindowState.Maximized;
        }

        private void toolStripButtonSyntaxes_Click(object sender, EventArgs e)
        {
            if (!isProcessHere("CompareSyntx"))
            {
                Process processus = new Process();
                processus.StartInfo.FileName = appPath + "\\compare\\CompareSyntx.exe";
                processus.Start();
            }
        }

        /// <summary>
        /// Ends only the first process with that name; GetProcessesByName takes the name without
        /// its extension.
        /// </summary>
        private void killProcess(string nom)
        {
            Process[] processus = Process.GetProcessesByName(nom);
            foreach (Process p in processus)
            {
                if (p.ProcessName == nom)
                {
                    p.Kill();
                    break;
                }
            }
        }

        private bool isProcessHere(string nom)
        {
            bool trouve = false;
            Process[] processus = Process.GetProcessesByName(nom);
            foreach (Process p in processus)
            {
                if (p.ProcessName == nom)
                {
                    trouve = true;
                    // Restores and focuses the main window of the first matching process, then
                    // stops searching.
                    uint handle = (uint)p.MainWindowHandle.ToInt32();
                    ShowWindow(handle, 9);
                    SetForegroundWindow(handle);
                    break;
                }
            }
            return trouve;
        }
    }
}
