/*
 * Tests two tools launched by the exerciser: the assembly inspector and the syntax comparer.
 * Inspector tests copy a sample assembly into the sibling Exec folder, write its name to
 * nomExe.txt beside the tests, and run the inspector's Main. They act on its window from inside
 * the modal loop and collect the message texts shown at start-up or during the action. Comparer
 * tests select examples and press each language button. They also read the string literals in the
 * form's IL to check that every page and source it opens exists on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Outils que l'exerciseur lance : 027 (inspecteur d'assembly, WindowsInspect.exe) et 003
// (comparateur de syntaxes, CompareSyntx.exe). Le lanceur xunit tourne depuis le dossier des tests,
// qui tient donc lieu de dossier de l'exécutable (Application.StartupPath).
public class TestsOutils
{
    static readonly string Ici = Application.StartupPath;
    /// <summary>
    /// Exec sits beside the test folder, one level up, and is made absolute.
    /// </summary>
    static readonly string Exec = Path.GetFullPath(Path.Combine(Ici, "../Exec"));

    static string[] Lignes(Form f, string table)
    {
        // Takes the first column of each row. A row holding a Type shows its short name, such as
        // Etudiant; any other value uses ToString.
        return Outils.Champ<DataTable>(f, table).Rows.Cast<DataRow>().Select(r => r[0] is Type ? ((Type)r[0]).Name : r[0].ToString()).ToArray();
    }

    /// <summary>
    /// Place l'assembly dans ../Exec, la nomme dans nomExe.txt, lance le Main de l'inspecteur et
    /// confie sa fenêtre à agir avant de la fermer. Rend les textes des boîtes de message.
    /// </summary>
    static List<string> Demarrer(string nom, Action<Form> agir)
    {
        // Message texts from boxes opened during agir are gathered separately and appended after
        // those from the launch, so start-up messages come first.
        List<string> boites2 = new List<string>();
        Directory.CreateDirectory(Exec);
        // The same assembly is copied under .exe and .dll names, plus a text file given an .exe
        // name for the failure case. The copies overwrite files left by an earlier run.
        File.Copy(Path.Combine(Ici, "Etudiants.exe"), Path.Combine(Exec, "Etudiants.exe"), true);
        File.Copy(Path.Combine(Ici, "Etudiants.exe"), Path.Combine(Exec, "Etudiants.dll"), true);
        File.WriteAllText(Path.Combine(Exec, "pasUneAssembly.exe"), "texte");
        // The name is written with a trailing newline. It is deleted in the finally block, so one
        // test's choice does not carry into the next.
        File.WriteAllText(Path.Combine(Ici, "nomExe.txt"), nom + "\n");
        Exception erreur = null;
        List<string> boites;
        try
        {
            // The callback receives the inspector window. Closing the window in finally ends the
            // action even when agir throws.
            boites = Outils.FermerBoites(() => Outils.Appeler(Outils.Type("WindowsInspect", "zenletix.FCompileReflexion"), "Main"), f =>
            {
                // agir tourne dans la minuterie : une boîte qu'il ouvre se ferme par sa propre minuterie
                try { boites2.AddRange(Outils.FermerBoites(() => agir(f))); }
                catch (Exception e) { erreur = e; }
                finally { f.Close(); }
            });
        }
        finally
        {
            File.Delete(Path.Combine(Ici, "nomExe.txt"));
        }
        // An exception from agir is caught inside the loop and rethrown only here, after Main has
        // returned and the name file is deleted.
        if (erreur != null) throw erreur;
        boites.AddRange(boites2);
        return boites;
    }

    static void Choisir(Form f, string classe)
    {
        DataGrid grille = Outils.Champ<DataGrid>(f, "dataGridClass");
        // Selecting the named class's row through CurrentCell is what the tests below rely on to
        // fill the method and member tables.
        grille.CurrentCell = new DataGridCell(Array.IndexOf(Lignes(f, "DataTableInspectCl"), classe), 0);
    }

    [Fact]
    public void InspecteurAuDemarrageListeLesTypesDeLAssemblyNommee()
    {
        string[] types = null;
        string titre = null;
        // No message box is expected for a valid assembly. Types and title are captured inside the
        // action because the window is closed afterwards.
        Assert.Empty(Demarrer("Etudiants.exe", f => { types = Lignes(f, "DataTableInspectCl"); titre = f.Text; }));
        Assert.EndsWith(": Etudiants.exe", titre);
        Assert.Contains("Etudiant", types);
        Assert.Contains("ClasseHash", types);
    }

    [Fact]
    public void InspecteurUneClasseChoisieListeSesMethodesEtSesMembres()
    {
        string[] methodes = null, membres = null;
        string texte = null;
        Demarrer("Etudiants.exe", f =>
        {
            Choisir(f, "Etudiant");
            methodes = Lignes(f, "DataTableInspectMeth");
            membres = Lignes(f, "DataTableInspectAttr");
            texte = Outils.Champ<RichTextBox>(f, "richTextBoxInspect").Text;
        });
        Assert.Contains("System.String get_Nom()", methodes);
        Assert.Contains("Nom", membres);
        // Members list only the property name; its accessor appears among the methods.
        Assert.DoesNotContain("get_Nom", membres);
        Assert.StartsWith("Etudiant", texte);
        Assert.Contains("nom : Cycle , genre : Property", texte);
    }

    [Fact]
    public void InspecteurOuvrirUneAutreAssemblyLaListe()
    {
        string[] types = null;
        Demarrer("Etudiants.exe", f =>
        {
            OpenFileDialog dialogue = Outils.Champ<OpenFileDialog>(f, "openFileDialog1");
            // The handler is called directly with a null sender and empty arguments, and the
            // callback answers the dialog it opens.
            Outils.FermerBoites(() => Outils.Appeler(f, "openToolStripButton_Click", null, EventArgs.Empty), d =>
            {
                // comme l'utilisateur : le nom tapé dans la boîte de dialogue de Mono, puis Ouvrir
                Outils.Champ<ComboBox>(dialogue, "fileNameComboBox").Text = Path.Combine(Ici, "Complexes.exe");
                Outils.Champ<Button>(dialogue, "openSaveButton").PerformClick();
            });
            types = Lignes(f, "DataTableInspectCl");
        });
        Assert.Contains("Rationnel", types);
        Assert.DoesNotContain("Etudiant", types);
    }

    [Theory]
    [InlineData("Etudiants.exe")]
    [InlineData("Etudiants.dll")]   // l'ouverture propose aussi les .dll
    public void InspecteurSauverXmlEcritLesFichiersAcoteDeLAssembly(string assembly)
    {
        // Six files are expected: the classes file named after the assembly, and the methods and
        // attributes files named after the chosen class, each as XML with a matching XSL. Old
        // copies are deleted first, so their existence proves this run wrote them.
        string[] fichiers = { "classes_Etudiants.xml", "classes_Etudiants.xsl", "methodes_Etudiant.xml", "methodes_Etudiant.xsl", "attributs_Etudiant.xml", "attributs_Etudiant.xsl" };
        foreach (string nom in fichiers) File.Delete(Path.Combine(Exec, nom));
        List<string> boites = Demarrer(assembly, f =>
        {
            Choisir(f, "Etudiant");
            Outils.Champ<ToolStripButton>(f, "saveXmlToolStripButton").PerformClick();
        });
        // Saving reports through exactly one message box.
        Assert.Single(boites);
        foreach (string nom in fichiers) Assert.True(File.Exists(Path.Combine(Exec, nom)), nom);
        Assert.Contains("get_Nom", File.ReadAllText(Path.Combine(Exec, "methodes_Etudiant.xml")));
    }

    [Fact]
    public void InspecteurUnFichierQuiNEstPasUneAssemblyEstSignale()
    {
        // A text file named .exe produces one message starting with the exception notice; the
        // empty action just lets the window close.
        List<string> boites = Demarrer("pasUneAssembly.exe", f => { });
        Assert.Single(boites);
        Assert.StartsWith("Exception dans l'assembly", boites[0]);
    }
}

public class TestsComparateur
{
    static Form Ouvrir()
    {
        Form f = (Form)Outils.Creer("CompareSyntx", "CompareCsJava.FormCompare");
        f.Show();
        return f;
    }

    static void Choisir(Form f, int exemple)
    {
        // Examples are selected through SelectedIndex alone.
        Outils.Champ<CheckedListBox>(f, "checkedListBoxExemples").SelectedIndex = exemple;
    }

    [Fact]
    public void ComparateurUnExempleChoisiChargeSonPseudoCodeEtActiveLesLangages()
    {
        using (Form f = Ouvrir())
        {
            // The language toolbar stays disabled until an example is chosen.
            Assert.False(Outils.Champ<ToolStrip>(f, "toolStripExemples").Enabled);
            Choisir(f, 8);   // Pgcd
            Assert.True(Outils.Champ<ToolStrip>(f, "toolStripExemples").Enabled);
            string algo = Outils.Champ<RichTextBox>(f, "richTextBoxAlgo").Text;
            Assert.Contains("Algorithme", algo);
            Assert.Contains("pgcd", algo.ToLower());
        }
    }

    [Fact]
    public void ComparateurChaqueLangageChargeSaVersion()
    {
        using (Form f = Ouvrir())
        {
            Choisir(f, 8);
            RichTextBox langage = Outils.Champ<RichTextBox>(f, "richTextBoxLangage");
            HashSet<string> versions = new HashSet<string>();
            // Each pair is a button suffix and a token that the language's version must contain,
            // such as begin for Delphi or End Function for VB. The set then proves that all five
            // texts differ.
            foreach (var marque in new[] { new[] { "Delphi", "begin" }, new[] { "Java", "{" }, new[] { "Cs", "{" }, new[] { "VB", "End Function" }, new[] { "Php", "$" } })
            {
                Outils.Champ<ToolStripButton>(f, "toolStripButton" + marque[0]).PerformClick();
                Assert.Contains(marque[1], langage.Text);
                Assert.Contains("pgcd", langage.Text.ToLower());
                versions.Add(langage.Text);
            }
            Assert.Equal(5, versions.Count);
        }
    }

    // les littéraux de chaîne du code de la fiche, lus dans son IL
    internal static IEnumerable<string> Litteraux(Type t)
    {
        // Only instance methods declared on the form itself, public or not, are scanned; inherited
        // and static methods are left out.
        foreach (var m in t.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
        {
            // A method without a body gives an empty array, which the loop skips.
            byte[] il = m.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            // Looks for the ldstr opcode 0x72 followed by a four-byte little-endian token whose
            // top byte 0x70 marks the user-string heap. For example, bytes 72 01 00 00 70 give
            // token 0x70000001. The bound keeps all four operand bytes in range.
            for (int i = 0; i + 4 < il.Length; i++)
                if (il[i] == 0x72 && il[i + 4] == 0x70)
                {
                    string s = null;
                    // A byte pattern that is not really an ldstr can carry a token the module
                    // rejects; that ArgumentException is swallowed and the match ignored.
                    try { s = t.Module.ResolveString(BitConverter.ToInt32(il, i + 1)); } catch (ArgumentException) { }
                    if (s != null) yield return s;
                }
        }
    }

    [Fact]
    public void ComparateurChaquePageEtChaqueSourceOuvertsExistent()
    {
        string ici = Application.StartupPath;
        List<string> pages = Litteraux(Outils.Type("CompareSyntx", "CompareCsJava.FormCompare")).Where(s => s.EndsWith(".html")).ToList();
        // The form names exactly twelve .html pages. Each path is turned to forward slashes and
        // stripped of leading slashes before it is checked under the start-up folder.
        Assert.Equal(12, pages.Count);
        foreach (string page in pages)
            Assert.True(File.Exists(Path.Combine(ici, page.Replace('\\', '/').TrimStart('/'))), page);

        using (Form f = Ouvrir())
        {
            // chaque exemple dans chaque langage, par les gestionnaires de la fiche (LoadFile lève si le fichier manque)
            for (int i = 0; i < Outils.Champ<List<string>>(f, "nomRtf").Count; i++)
            {
                Choisir(f, i);
                foreach (string langage in new[] { "Delphi", "Java", "Cs", "VB", "Php" })
                    Outils.Champ<ToolStripButton>(f, "toolStripButton" + langage).PerformClick();
            }
        }
    }
}
