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
    internal static Form Editeur(Form shell) { return TestsExerciseur.Fille(shell, "exerciseur"); }

    internal static RichTextBox Texte(Form editeur) { return Outils.Champ<RichTextBox>(editeur, "richTextBoxEditeur"); }

    internal static List<string> Erreurs(Form editeur)
    {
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
            Assert.True(Outils.Champ<ToolStripItem>(editeur, "toolStripButtonExec").Enabled);
            string il = Outils.Champ<RichTextBox>(editeur, "richTextBoxMSIL").Text;
            Assert.Contains(".method", il);
            Assert.Contains("Main", il);
        }
    }
}
