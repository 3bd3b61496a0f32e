/*
 * Tests the exerciser's main MDI window. Ouvrir writes a fixed Positions.xml into the current
 * folder, builds the window and shows it, so every child window starts at known sizes, and the
 * tests then check or change those layouts. The other tests cover the splash screen, saving
 * positions on close, the window menu, the browser's exerciser button and file links, the slide
 * and document menus, the quiz, and starting and stopping the external tools. The static helpers
 * Ouvrir, Fille and Splash are shared with other test classes. Child windows and controls are
 * reached by field name through Outils.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// Partie 015 : la fenêtre principale de l'exerciseur (MDIFormerNetCs_S1), ses fenêtres filles et les
// outils qu'elle lance. Le lanceur xunit tourne depuis le dossier des tests, qui reçoit les données
// et la disposition des outils de l'exerciseur : c'est son Application.StartupPath et son dossier courant.
public class TestsExerciseur
{
    /// <summary>
    /// Saved layout for the main window and three of its children. The tests check the exerciser's
    /// 700 width, the browser's 470 height and the "C# objet" tab against these values.
    /// </summary>
    const string Positions = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Positions>\r\n"
        + "<ParentMDI Width=\"1000\" Height=\"720\" Left=\"0\" Top=\"0\" />\r\n"
        + "<exerciseur Width=\"700\" Height=\"500\" Left=\"10\" Top=\"10\" splitV=\"400\" splitH=\"300\" onglet=\"C# objet\" />\r\n"
        + "<afficheHtmlPdf Width=\"610\" Height=\"470\" Left=\"120\" Top=\"40\" />\r\n"
        + "<plan Width=\"260\" Height=\"400\" Left=\"600\" Top=\"20\" />\r\n</Positions>";

    internal static Form Ouvrir()
    {
        // The file is rewritten before each start, because closing the main window writes the
        // current layout back to it, and a previous test may have changed it.
        File.WriteAllText("Positions.xml", Positions);
        Form shell = (Form)Outils.Creer("Exerciseur", "zenletix.MDIFormerNetCs_S1");
        shell.Show();
        return shell;
    }

    /// <summary>
    /// Returns the main window's child form stored in the field with this name, whether or not it
    /// is visible.
    /// </summary>
    internal static Form Fille(Form shell, string nom) { return Outils.Champ<Form>(shell, nom); }

    internal static Form Splash()
    {
        // Returns null when no visible splash window is open.
        return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AboutBoxSplash" && f.Visible);
    }

    /// <summary>
    /// Checks the layout at start-up, that the splash dismisses itself when clicked, that changes
    /// are written back on close, and that a missing Positions.xml is recreated.
    /// </summary>
    [Fact]
    public void DemarrageAccueilFenetresEtPositions()
    {
        using (Form shell = Ouvrir())
        {
            // sans gestionnaire de fenêtres (Xvfb), la réduction de la fenêtre principale ne se voit pas
            Form splash = Splash();
            Assert.NotNull(splash);
            foreach (string nom in new[] { "exerciseur", "afficheHtmlPdf", "plan" })
                Assert.True(Fille(shell, nom).Visible, nom);
            // The quiz window already exists as a child of the main window, but stays hidden until
            // certification is started.
            Assert.False(Fille(shell, "QCM").Visible);
            Assert.Same(shell, Fille(shell, "QCM").MdiParent);
            Assert.Equal(700, Fille(shell, "exerciseur").Width);
            Assert.Equal(470, Fille(shell, "afficheHtmlPdf").Height);
            Assert.Equal("C# objet", Outils.Champ<TabControl>(Fille(shell, "exerciseur"), "tabControlWork").SelectedTab.Text);

            // Clicking the splash disposes it and puts the main window back in its normal state.
            Outils.Appeler(splash, "splash_Click", splash, EventArgs.Empty);
            Assert.True(splash.IsDisposed);
            Assert.Equal(FormWindowState.Normal, shell.WindowState);

            // The width is changed just before closing, so the saved file must show 650 rather
            // than the 700 it was loaded with.
            Fille(shell, "exerciseur").Width = 650;
            shell.Close();
        }
        XmlDocument positions = new XmlDocument();
        positions.Load("Positions.xml");
        Assert.Equal("650", ((XmlElement)positions.DocumentElement.SelectSingleNode("exerciseur")).GetAttribute("Width"));
        Assert.Equal("C# objet", ((XmlElement)positions.DocumentElement.SelectSingleNode("exerciseur")).GetAttribute("onglet"));

        // premier démarrage, sans Positions.xml : les fenêtres s'ouvrent, et la fermeture l'écrit
        File.Delete("Positions.xml");
        using (Form shell = (Form)Outils.Creer("Exerciseur", "zenletix.MDIFormerNetCs_S1"))
        {
            shell.Show();
            Assert.True(Fille(shell, "exerciseur").Visible);
            shell.Close();
        }
        positions.Load("Positions.xml");
        // With no file to read, the exerciser opens on its "Modèles" tab, and this is the value
        // saved on close.
        Assert.Equal("Modèles", ((XmlElement)positions.DocumentElement.SelectSingleNode("exerciseur")).GetAttribute("onglet"));
    }

    /// <summary>
    /// Tiles and cascades the children, toggles the tool and status bars, then closes all and
    /// reopens the three windows from the toolbar.
    /// </summary>
    [Fact]
    public void MenuFenetresDisposeEtFermeLesFenetres()
    {
        using (Form shell = Ouvrir())
        {
            shell.WindowState = FormWindowState.Normal;
            Form exerciseur = Fille(shell, "exerciseur"), plan = Fille(shell, "plan");
            Outils.Champ<ToolStripMenuItem>(shell, "tileVerticalToolStripMenuItem").PerformClick();
            // Vertical tiling puts the windows side by side: same top, different left. Horizontal
            // tiling does the opposite.
            Assert.Equal(exerciseur.Top, plan.Top);
            Assert.NotEqual(exerciseur.Left, plan.Left);
            Outils.Champ<ToolStripMenuItem>(shell, "tileHorizontalToolStripMenuItem").PerformClick();
            Assert.Equal(exerciseur.Left, plan.Left);
            Assert.NotEqual(exerciseur.Top, plan.Top);
            Outils.Champ<ToolStripMenuItem>(shell, "cascadeToolStripMenuItem").PerformClick();
            Assert.NotEqual(exerciseur.Top, plan.Top);
            Assert.NotEqual(exerciseur.Left, plan.Left);

            ToolStripMenuItem barre = Outils.Champ<ToolStripMenuItem>(shell, "toolBarToolStripMenuItem");
            barre.PerformClick();
            Assert.False(Outils.Champ<ToolStrip>(shell, "toolStripFormationCs").Visible);
            ToolStripMenuItem etat = Outils.Champ<ToolStripMenuItem>(shell, "statusBarToolStripMenuItem");
            etat.PerformClick();
            // The status bar's visibility must follow the menu item's check mark after the toggle.
            Assert.Equal(etat.Checked, Outils.Champ<StatusStrip>(shell, "statusStripFormationCs").Visible);

            Outils.Champ<ToolStripMenuItem>(shell, "closeAllToolStripMenuItem").PerformClick();
            Assert.DoesNotContain(shell.MdiChildren, f => f.Visible);
            Assert.True(plan.IsDisposed);
            Assert.False(exerciseur.IsDisposed);   // l'exerciseur et le navigateur se cachent au lieu de fermer
            Assert.False(Fille(shell, "afficheHtmlPdf").IsDisposed);

            // These three buttons show the exerciser, the plan and the browser again. Only the
            // plan, which was disposed by close all, is built anew.
            Outils.Champ<ToolStripButton>(shell, "toolStripButtonExerciseur").PerformClick();
            Outils.Champ<ToolStripButton>(shell, "toolStripButtonPlan").PerformClick();
            Outils.Champ<ToolStripButton>(shell, "toolStripButtonAfficheInfos").PerformClick();
            foreach (string nom in new[] { "exerciseur", "afficheHtmlPdf", "plan" })
            {
                Assert.False(Fille(shell, nom).IsDisposed, nom);
                Assert.True(Fille(shell, nom).Visible, nom);
            }
            Assert.NotSame(plan, Fille(shell, "plan"));   // la fenêtre fermée est reconstruite
        }
    }

    /// <summary>
    /// Hides the exerciser, then brings it back through the browser's own button. It must return on
    /// the tab last chosen and be in front. A file link clicked in the browser must load the file
    /// into its editor.
    /// </summary>
    [Fact]
    public void LeBoutonExerciseurDuNavigateurRameneLOngletEnregistre()
    {
        using (Form shell = Ouvrir())
        {
            Form exerciseur = Fille(shell, "exerciseur");
            TabControl onglets = Outils.Champ<TabControl>(exerciseur, "tabControlWork");
            onglets.SelectedIndex = 3;   // choisir un onglet l'enregistre
            exerciseur.Hide();
            Fille(shell, "afficheHtmlPdf").BringToFront();
            Outils.Champ<ToolStripButton>(Fille(shell, "afficheHtmlPdf"), "toolStripButtonExerciseur").PerformClick();
            Assert.True(exerciseur.Visible);
            Assert.Equal(onglets.TabPages[3], onglets.SelectedTab);
            // au premier plan, comme le voit l'utilisateur : un clic là où elle recouvre le navigateur lui revient
            Splash().Close();
            // The click at (300, 250) in the MDI area falls where the exerciser's saved bounds
            // overlap the browser's, so the active child shows which window is really on top.
            Outils.CliquerA(exerciseur.Parent, 300, 250);
            Assert.Same(exerciseur, shell.ActiveMdiChild);

            // un lien de la page vers un source en texte simple le charge dans l'exerciseur
            string source = Path.GetFullPath("lien.cs");
            File.WriteAllText(source, "class Lien\n{\n}\n");
            Form navigateur = Fille(shell, "afficheHtmlPdf");
            // The Navigating handler is called directly with a file URI, as a clicked link would
            // trigger it.
            Outils.Appeler(navigateur, "webbrowser_Navigating", navigateur, new WebBrowserNavigatingEventArgs(new Uri(source), ""));
            Assert.Equal("class Lien\n{\n}", Outils.Champ<RichTextBox>(exerciseur, "richTextBoxEditeur").Text.TrimEnd('\n'));
        }
    }

    /// <summary>
    /// Every menu item whose Click handler is the slide handler must point, through its Tag, to an
    /// existing file under Diapos and must show the browser. Every "\Doc\" path among the shell's
    /// literals must exist, and each document menu must open the browser maximized.
    /// </summary>
    [Fact]
    public void ChaqueDiapoEtChaqueDocOuvreUnFichierQuiExiste()
    {
        string ici = Application.StartupPath;
        using (Form shell = Ouvrir())
        {
            Type t = shell.GetType();
            MethodInfo diapo = t.GetMethod("DiaposToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            int n = 0;
            foreach (FieldInfo champ in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(ToolStripMenuItem)))
            {
                ToolStripMenuItem item = (ToolStripMenuItem)champ.GetValue(shell);
                // The Click delegate is read from the item's private event list, using
                // ToolStripItem's static ClickEvent key, so that only the items wired to the slide
                // handler are tested.
                System.ComponentModel.EventHandlerList evenements = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
                object cle = typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Delegate clic = evenements[cle];
                if (clic == null || clic.Method != diapo) continue;
                Assert.True(File.Exists(Path.Combine(ici, "Diapos", (string)item.Tag)), (string)item.Tag);
                item.PerformClick();
                Assert.True(Fille(shell, "afficheHtmlPdf").Visible);
                n++;
            }
            // At least 30 slide items are expected, so a failure where no handler is matched
            // cannot pass unnoticed.
            Assert.True(n >= 30, n.ToString());
            foreach (string doc in TestsComparateur.Litteraux(t).Where(s => s.StartsWith("\\Doc\\")))
                Assert.True(File.Exists(ici + doc.Replace('\\', '/')), doc);
            foreach (string item in new[] { "indexToolStripMenuItem", "coursResumeCNetToolStripMenuItem", "coursCompletCNetToolStripMenuItem", "vBNetTome1ToolStripMenuItem", "vBNetTome2ToolStripMenuItem", "vBNetTome3ToolStripMenuItem", "LivretoolStripMenuItem" })
            {
                Outils.Champ<ToolStripMenuItem>(shell, item).PerformClick();
                Assert.Equal(FormWindowState.Maximized, Fille(shell, "afficheHtmlPdf").WindowState);
            }
        }
    }

    /// <summary>
    /// Starting certification shows the quiz maximized with the "C#" tag and hides the other
    /// windows. Answering every question ends with a score.
    /// </summary>
    [Fact]
    public void LaCertificationMontreLeQuestionnaireEtDonneLeScore()
    {
        using (Form shell = Ouvrir())
        {
            Outils.Champ<ToolStripButton>(shell, "toolStripButtonCertifCs").PerformClick();
            Form qcm = Fille(shell, "QCM");
            Assert.Equal("C#", qcm.Tag);
            Assert.True(qcm.Visible);
            Assert.Equal(FormWindowState.Maximized, qcm.WindowState);
            foreach (string nom in new[] { "exerciseur", "afficheHtmlPdf", "plan" })
                Assert.False(Fille(shell, nom).Visible, nom);

            // la première réponse à chaque question : seule celle de la question 3 est juste
            RadioButton[] reponses = Outils.Champ<RadioButton[]>(qcm, "radioReponses");
            Button valider = Outils.Champ<Button>(qcm, "buttonValider");
            // The first answer is picked and validated until the Validate button is disabled. The
            // score of 1 / 4 means there are four questions.
            while (valider.Enabled)
            {
                reponses[0].Checked = true;
                valider.PerformClick();
            }
            Assert.Equal("Score : 1 / 4", Outils.Champ<Label>(qcm, "labelScore").Text);
        }
    }

    /// <summary>
    /// Polls for a process with this name up to 100 times, 100 ms apart, which is about 10 seconds.
    /// Returns null if none appears.
    /// </summary>
    static Process Attendre(string nom)
    {
        for (int i = 0; i < 100; i++)
        {
            Process p = Process.GetProcessesByName(nom).FirstOrDefault();
            if (p != null) return p;
            System.Threading.Thread.Sleep(100);
        }
        return null;
    }

    /// <summary>
    /// Starts the GC simulator and the syntax comparer from their menu items. The comparer must
    /// keep running while the main window is open and end within 5 s once it closes. The finally
    /// block kills anything still running.
    /// </summary>
    [Fact]
    public void LeSimulateurGCEtLeComparateurDemarrentDepuisLaDisposition()
    {
        Process gc = null, compare = null;
        try
        {
            using (Form shell = Ouvrir())
            {
                Outils.Champ<ToolStripMenuItem>(shell, "simulateurDeGCNetToolStripMenuItem").PerformClick();
                gc = Attendre("GC");
                Assert.NotNull(gc);
                Outils.Champ<ToolStripButton>(shell, "toolStripButtonSyntaxes").PerformClick();
                compare = Attendre("CompareSyntx");
                Assert.NotNull(compare);
                // The wait shows that the comparer has not exited right after starting, before the
                // main window is closed.
                System.Threading.Thread.Sleep(1500);
                Assert.False(compare.HasExited);
                shell.Close();
            }
            Assert.True(compare.WaitForExit(5000));
        }
        finally
        {
            if (gc != null && !gc.HasExited) gc.Kill();
            if (compare != null && !compare.HasExited) compare.Kill();
        }
    }

    /// <summary>
    /// Calls isProcessHere and killProcess 30 times with a name that matches nothing, while short
    /// processes keep starting and ending. Each call must return false without throwing, even when
    /// a process disappears during the scan.
    /// </summary>
    [Fact]
    public void LaRechercheDesOutilsParNomSupporteLesProcessusQuiSeTerminent()
    {
        // des processus courts naissent et se terminent pendant chaque parcours
        Process boucle = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"while :; do /bin/true; done\"") { UseShellExecute = false });
        try
        {
            using (Form shell = Ouvrir())
            {
                for (int i = 0; i < 30; i++)
                {
                    Assert.False((bool)Outils.Appeler(shell, "isProcessHere", "OutilAbsent"));
                    Outils.Appeler(shell, "killProcess", "OutilAbsent");
                }
                shell.Close();
            }
        }
        finally { boucle.Kill(); }
    }
}
