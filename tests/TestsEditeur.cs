/*
 * Drives the compiler editor window that opens inside the running main form. Source text is set in
 * its rich text box, toolbar buttons and menu items are clicked, and results are read from the
 * error list, the MSIL pane, files under Application.StartupPath and, for the inspector, the
 * process list. Editeur, Texte and Erreurs are also used by TestsEditeurCours. Each test that runs
 * or inspects a program compiles it first. One test types and clicks for real through
 * Outils.Xdotool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Partie 015 : l'éditeur de l'exerciseur (WinFormEdiCompile) dans la fenêtre principale en marche.
public class TestsEditeur
{
    /// <summary>
    /// The editor is the child form named "exerciseur", as TestsExerciseur.Fille finds it in the
    /// shell.
    /// </summary>
    internal static Form Editeur(Form shell) { return TestsExerciseur.Fille(shell, "exerciseur"); }

    internal static RichTextBox Texte(Form editeur) { return Outils.Champ<RichTextBox>(editeur, "richTextBoxEditeur"); }

    internal static List<string> Erreurs(Form editeur)
    {
        // The items are turned into strings so tests can search them with Contains, StartsWith and
        // FindIndex.
        return Outils.Champ<ListBox>(editeur, "listBoxErr").Items.Cast<object>().Select(o => o.ToString()).ToList();
    }

    const string Bonjour = "using System;\nclass Programme {\n    static void Main() {\n        Console.WriteLine(\"bonjour\");\n    }\n}\n";

    [Fact]
    public void UnProgrammeJusteSeCompileDansExecEtSonILSAffiche()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            Texte(editeur).Text = Bonjour;
            Outils.Champ<ToolStripButton>(editeur, "toolStripButtonCompile").PerformClick();
            Assert.Contains(">> Aucune erreur signalée.", Erreurs(editeur));
            // A clean build enables the run button, and the MSIL pane must show at least one
            // method and Main.
            Assert.True(Outils.Champ<ToolStripItem>(editeur, "toolStripButtonExec").Enabled);
            string il = Outils.Champ<RichTextBox>(editeur, "richTextBoxMSIL").Text;
            Assert.Contains(".method", il);
            Assert.Contains("Main", il);
        }
    }

    static void Compiler(Form editeur, string source)
    {
        Texte(editeur).Text = source;
        Outils.Champ<ToolStripButton>(editeur, "toolStripButtonCompile").PerformClick();
    }

    [Fact]
    public void UnProgrammeJusteSExecute()
    {
        // Deleting the file first stops a file left by an earlier run from passing the check.
        File.Delete("lance.txt");
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            Compiler(editeur, "class Programme {\n    static void Main() {\n        System.Threading.Thread.Sleep(500);\n        System.IO.File.WriteAllText(\"lance.txt\", \"lancé\");\n    }\n}\n");
            Assert.Contains(">> Aucune erreur signalée.", Erreurs(editeur));
            Outils.Champ<ToolStripMenuItem>(editeur, "execsansinfosToolStripMenuItem").PerformClick();
            // The file is read right after the click, so the test expects the click to return only
            // once the program has slept half a second and written the file.
            Assert.Equal("lancé", File.ReadAllText("lance.txt"));
            // After a normal run, the first list line reports the main process id, and running
            // with details stays disabled.
            Assert.StartsWith("Processus principal id = ", Erreurs(editeur)[0]);
            Assert.False(Outils.Champ<ToolStripMenuItem>(editeur, "execavecinfosToolStripMenuItem").Enabled);
        }
    }

    [Fact]
    public void UnProgrammeFauxListeSesErreursEtLeDoubleClicSelectionneLaLigne()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            Compiler(editeur, "class Programme {\n    static void Main() {\n        int x = ;\n    }\n}\n");
            Assert.False(Outils.Champ<ToolStripItem>(editeur, "toolStripButtonExec").Enabled);
            ListBox liste = Outils.Champ<ListBox>(editeur, "listBoxErr");
            // The list entry has no space after n°, while erreurscompilation.txt has one. An index
            // above 0 means the entry is not the first line of the list.
            int i = Erreurs(editeur).FindIndex(l => l.StartsWith("Ligne n°3 : "));
            Assert.True(i > 0);
            Assert.Contains("Ligne n° 3 : ", File.ReadAllText(Path.Combine(Application.StartupPath, "Exec", "erreurscompilation.txt")));
            liste.SelectedIndex = i;
            Outils.Appeler(editeur, "listBoxErr_DoubleClick", liste, EventArgs.Empty);
            // Double-clicking the selected entry must select the whole faulty source line, without
            // its line break.
            Assert.Equal("        int x = ;", Texte(editeur).SelectedText);
        }
    }

    [Fact]
    public void UnPlantageActiveLExecutionAvecInfosQuiEcritErreurExec()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            Compiler(editeur, "class Programme {\n    static void Main() {\n        System.Threading.Thread.Sleep(300);\n        throw new System.InvalidOperationException(\"boum\");\n    }\n}\n");
            ToolStripMenuItem avecInfos = Outils.Champ<ToolStripMenuItem>(editeur, "execavecinfosToolStripMenuItem");
            Outils.Champ<ToolStripMenuItem>(editeur, "execsansinfosToolStripMenuItem").PerformClick();
            // Polls up to 50 times at 100 ms, about five seconds, and calls DoEvents so window
            // messages keep being handled while the crashed program ends.
            for (int n = 0; n < 50 && !avecInfos.Enabled; n++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.True(avecInfos.Enabled);
            // Running with details must raise exactly one box carrying the exception message, and
            // write that message to erreurExec.txt.
            List<string> boites = Outils.FermerBoites(() => avecInfos.PerformClick());
            Assert.Single(boites);
            Assert.Contains("boum", boites[0]);
            Assert.Contains("boum", File.ReadAllText(Path.Combine(Application.StartupPath, "Exec", "erreurExec.txt")));
        }
    }

    [Fact]
    public void InspecterDemarreLInspecteurSurLeProgrammeCompile()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            Compiler(editeur, Bonjour);
            // Process ids are recorded before the click, so the search below only looks at
            // processes started after it.
            List<int> avant = Process.GetProcesses().Select(p => p.Id).ToList();
            Outils.Champ<ToolStripItem>(editeur, "toolStripButtonReflexion").PerformClick();
            Assert.Equal("exesource.exe", File.ReadAllLines(Path.Combine(Application.StartupPath, "MSIL", "nomExe.txt"))[0]);
            Process inspecteur = null;
            for (int n = 0; n < 50 && inspecteur == null; n++)
            {
                System.Threading.Thread.Sleep(100);
                // Each new process's command line is read from /proc, so this check depends on
                // Linux. It accepts any process whose command line contains WindowsInspect.exe.
                inspecteur = Process.GetProcesses().FirstOrDefault(p => !avant.Contains(p.Id)
                    && File.Exists("/proc/" + p.Id + "/cmdline") && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("WindowsInspect.exe"));
            }
            Assert.NotNull(inspecteur);
            // WaitForExit returning false means the inspector is still running after two seconds.
            // The finally block kills it if it has not exited, so it does not outlive the test.
            try { Assert.False(inspecteur.WaitForExit(2000)); }
            finally { if (!inspecteur.HasExited) inspecteur.Kill(); }
        }
    }

    [Fact]
    public void EntreeApresUnClicEnFinDeLigneOuApresIndenterGardeLeTexte()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = Editeur(shell);
            RichTextBox texte = Texte(editeur);
            texte.Clear();
            TestsExerciseur.Splash().Close();   // l'accueil au milieu de l'écran
            // A real click at (20,20) puts the caret in the emptied box before typing.
            Outils.CliquerA(texte, 20, 20);
            Outils.Taper("class A", "{", "int x;", "}");
            // un clic après la fin de « class A », Entrée, puis une lettre sur la nouvelle ligne
            System.Drawing.Point fin = texte.GetPositionFromCharIndex(6);
            // Index 6 is the A of "class A", so clicking 40 pixels to its right on the same line
            // lands past the end of that line.
            Outils.CliquerA(texte, fin.X + 40, fin.Y + 4);
            Outils.Xdotool("key Return");
            Outils.Xdotool("type y");
            // The newline after the last typed line leaves an empty last line, which makes six
            // lines.
            Assert.Equal("class A\ny\n{\nint x;\n}\n", texte.Text);
            Assert.Equal(6, texte.Lines.Length);

            // après « Indenter tout », Entrée après la dernière accolade
            Outils.Champ<ToolStripButton>(editeur, "toolStripButtonIndent").PerformClick();
            // LastIndexOf finds the last brace after indenting, whatever blanks were added in
            // front of it.
            fin = texte.GetPositionFromCharIndex(texte.Text.LastIndexOf('}'));
            Outils.CliquerA(texte, fin.X + 40, fin.Y + 4);
            Outils.Xdotool("key Return");
            Outils.Xdotool("type z");
            Assert.Contains("}\nz\n", texte.Text);
            // The z line adds one line to the six of the previous check.
            Assert.Equal(7, texte.Lines.Length);
        }
    }

    [Fact]
    public void LAccueilMontreLaVersionSimple()
    {
        // l'accueil et la boîte À propos affichent Application.ProductVersion, la version informative de l'exerciseur
        var version = (System.Reflection.AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.Load("Exerciseur"), typeof(System.Reflection.AssemblyInformationalVersionAttribute));
        Assert.Equal("1.0.0", version.InformationalVersion);
    }
}
