/*
 * Tests the editor's course features in the same editor window as TestsEditeur: syntax colours and
 * their saving, indenting the whole text, templates and code snippets, and the four course plans
 * with their progress tracking. Results are read from the rich text box's per-character colours
 * and its lines, from fields and methods reached through Outils, and from files under
 * Application.StartupPath. The tests that change files there (_InitData.xml, the plan XML files,
 * progression.txt) delete or restore them in a finally block, so later tests start from the same
 * files. Most assertions go through the local helpers CouleurA and Descendants.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// Partie 015 : la coloration, l'indentation, les modèles, les extraits de code et les plans de cours
// de l'éditeur de l'exerciseur (WinFormEdiCompile), par ses boutons et ses menus, dans la fenêtre
// principale en marche.
public class TestsEditeurCours
{
    /// <summary>
    /// Every file path in these tests is built from the program's start-up folder.
    /// </summary>
    static readonly string Ici = Application.StartupPath;

    static T Champ<T>(Form editeur, string nom) { return Outils.Champ<T>(editeur, nom); }

    /// <summary>
    /// Walks depth-first, each parent before its children, at any depth. It is used to find the OK
    /// button inside a dialog and the link labels inside a tab page.
    /// </summary>
    static IEnumerable<Control> Descendants(Control c)
    {
        foreach (Control e in c.Controls)
        {
            yield return e;
            foreach (Control f in Descendants(e)) yield return f;
        }
    }

    /// <summary>
    /// Selects the one character at the first occurrence of mot plus decalage and returns its
    /// colour, which moves the selection as a side effect. For example, "string" with offset 5
    /// reads the g, its last letter.
    /// </summary>
    static Color CouleurA(RichTextBox texte, string mot, int decalage = 0)
    {
        texte.Select(texte.Text.IndexOf(mot) + decalage, 1);
        return texte.SelectionColor;
    }

    /// <summary>Choisit la couleur dans la boîte de couleurs de Mono ouverte par le menu, puis OK.</summary>
    static void ChoisirCouleur(Form editeur, string menu, Color couleur)
    {
        // The callback passed to FermerBoites runs on the open dialog. It sets the colour on the
        // editor's colorDialog1 field before pressing OK.
        ColorDialog dialogue = Champ<ColorDialog>(editeur, "colorDialog1");
        Outils.FermerBoites(() => Champ<ToolStripMenuItem>(editeur, menu).PerformClick(), f =>
        {
            dialogue.Color = couleur;
            Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        });
    }

    [Fact]
    public void LaColorationSyntaxiqueEtSesCouleursEnregistreesPourLeProchainDemarrage()
    {
        string initData = Path.Combine(Ici, "Modeles", "_InitData.xml");
        File.Delete(initData);   // premier démarrage : les couleurs par défaut, sans fichier
        try
        {
            using (Form shell = TestsExerciseur.Ouvrir())
            {
                Form editeur = TestsEditeur.Editeur(shell);
                RichTextBox texte = TestsEditeur.Texte(editeur);
                // The second string contains an escaped quote. Checking "int n" after it tests
                // that the string ends at the right quote and that keyword colouring resumes.
                texte.Text = "using System;\n// commentaire\nclass A { string s = \"abc\"; string t = \"a\\\"b\"; int n; }\n";
                Champ<ToolStripMenuItem>(editeur, "couleurStandtoolStripMenuItem").PerformClick();
                Assert.Equal(Color.Blue.ToArgb(), CouleurA(texte, "int n").ToArgb());   // après une chaîne à guillemet échappé
                Assert.Equal(Color.Blue.ToArgb(), CouleurA(texte, "using").ToArgb());
                // Offset 5 checks the last letter of the first "string", so the whole word must be
                // coloured, not just its start.
                Assert.Equal(Color.Blue.ToArgb(), CouleurA(texte, "string", 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), CouleurA(texte, "System").ToArgb());
                // Offset 13 is the final e of the comment, so the comment colour must run to the
                // end of the line.
                Assert.Equal(Color.Chocolate.ToArgb(), CouleurA(texte, "// commentaire", 13).ToArgb());
                // Offset 4 is the closing quote, which must take the string colour.
                Assert.Equal(Color.ForestGreen.ToArgb(), CouleurA(texte, "\"abc\"", 4).ToArgb());

                Champ<ToolStripMenuItem>(editeur, "enlevercolorationToolStripMenuItem").PerformClick();
                Assert.Equal(Color.Black.ToArgb(), CouleurA(texte, "using").ToArgb());

                // Each menu opens the colour dialog, and the chosen colour must show at once on
                // keywords, comments and strings.
                ChoisirCouleur(editeur, "colorationToolStripMenuItem", Color.Red);
                ChoisirCouleur(editeur, "CommenttoolStripMenuItem1", Color.Purple);
                ChoisirCouleur(editeur, "chainetoolStripMenuItem1", Color.Orange);
                Assert.Equal(Color.Red.ToArgb(), CouleurA(texte, "class").ToArgb());
                Assert.Equal(Color.Purple.ToArgb(), CouleurA(texte, "// commentaire").ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), CouleurA(texte, "\"abc\"", 1).ToArgb());
                // The shell is closed before the file is read, because the test expects the
                // colours to be written there by the time the window has closed.
                shell.Close();
            }
            // une ligne par couleur, dans l'ordre mot clé, commentaire, chaîne
            XmlDocument xml = new XmlDocument();
            xml.Load(initData);
            // The colours are compared as ARGB integers, the form in which each node's text is
            // parsed.
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Purple.ToArgb(), Color.Orange.ToArgb() },
                xml.SelectNodes("/*/InitData/couleurs").Cast<XmlNode>().Select(n => int.Parse(n.InnerText)));

            // au démarrage suivant, la ligne terminée par Entrée prend les couleurs enregistrées
            using (Form shell = TestsExerciseur.Ouvrir())
            {
                Form editeur = TestsEditeur.Editeur(shell);
                RichTextBox texte = TestsEditeur.Texte(editeur);
                texte.Text = "string s = \"x\"; // note\n";
                texte.Select(texte.TextLength, 0);
                // KeyUp with Return is called directly, with the caret at the end, so the finished
                // line is recoloured without a real key press.
                Outils.Appeler(editeur, "richTextBoxEditeur_KeyUp", texte, new KeyEventArgs(Keys.Return));
                Assert.Equal(Color.Red.ToArgb(), CouleurA(texte, "string").ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), CouleurA(texte, "\"x\"", 1).ToArgb());
                // Offset 3 is the n of "note".
                Assert.Equal(Color.Purple.ToArgb(), CouleurA(texte, "// note", 3).ToArgb());
            }
        }
        finally
        {
            // The file is removed again so other tests start with the default colours.
            File.Delete(initData);
        }
    }

    [Fact]
    public void IndenterToutCoupeLesLignesEtMontreLesBlocsImbriques()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);

            // la table des mots limites vient de Langages/Cs.txt
            object langage = Outils.Champ<object>(Champ<object>(editeur, "indentRichtx"), "LangageEnCours");
            // The language object comes from the indenter's LangageEnCours field. RechercherCode
            // maps a word to its code: "while" gives a block head and "{" gives a block start.
            Assert.Equal("C#", Outils.Champ<string>(langage, "Nom"));
            Assert.Equal("cs", Outils.Champ<string>(langage, "Extension"));
            Assert.Equal("isDebutDefautFermeture", Outils.Appeler(langage, "RechercherCode", "while").ToString());
            Assert.Equal("isStartBloc", Outils.Appeler(langage, "RechercherCode", "{").ToString());

            // The string ")" in the second if checks that a parenthesis inside quotes does not end
            // the condition early.
            string source = "using System;\nclass A {\n      static void Main() { int i = 0;\nif (i == 0) i++;\nif (\")\" == \")\") i++;\n   }\n}\n";
            texte.Text = source;
            Champ<ToolStripButton>(editeur, "toolStripButtonIndent").PerformClick();

            // La coupe après chaque accolade, instruction ou tête de bloc ; les retraits, en blancs de
            // tête, montrent les blocs imbriqués ; le reste du texte ne change pas.
            Assert.Equal("using System;\nclass A \n{\nstatic void Main() \n{\nint i = 0;\nif (i == 0)\ni++;\nif (\")\" == \")\")\ni++;\n}\n}\n", string.Join("\n", texte.Lines.Select(l => l.TrimStart())));
            // Counts the leading blanks of the first line that starts with debut after trimming.
            // For "if", that is the first if line.
            Func<string, int> retrait = debut => { string l = texte.Lines.First(x => x.TrimStart().StartsWith(debut)); return l.Length - l.TrimStart().Length; };
            Assert.True(retrait("static") > retrait("class"));
            Assert.True(retrait("int i") > retrait("static"));
            Assert.True(retrait("i++") > retrait("if"));
            Func<string, string> sansBlancs = s => new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray());
            // Removing all whitespace from both texts shows that indenting changed only blanks and
            // line breaks.
            Assert.Equal(sansBlancs(source), sansBlancs(texte.Text));
            // Twelve lines of code plus the empty line after the final break make 13.
            Assert.Equal("nombre de lignes = 13", Champ<ToolStripLabel>(editeur, "toolStripTextBoxNbrLignes").Text);
            // le texte est recoloré et le bouton revient
            Assert.Equal(Color.Blue.ToArgb(), CouleurA(texte, "static").ToArgb());
            Assert.True(Champ<ToolStripButton>(editeur, "toolStripButtonIndent").Enabled);
            Assert.True(Champ<ToolStripButton>(editeur, "toolStripButtonCompile").Enabled);
        }
    }

    [Fact]
    public void LesModelesEtLesExtraitsDeCodeSInserentDansLEditeur()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            // The template buttons and snippet links are on the design tab, so that tab is
            // selected first.
            Champ<TabControl>(editeur, "tabControlWork").SelectedTab = Champ<TabPage>(editeur, "tabPageDesign");
            Button modele1 = Champ<Button>(editeur, "buttonModele1"), modele2 = Champ<Button>(editeur, "buttonModele2");

            // du texte est présent : la question, fermée sans réponse, annule le chargement
            string avant = texte.Text;
            Assert.Equal(new[] { "Voulez-vous le sauvegarder avant de charger le modèle ?" }, Outils.FermerBoites(modele1.PerformClick));
            Assert.Equal(avant, texte.Text);

            // New empties the editor, so the template loads without the question.
            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();
            Assert.Empty(Outils.FermerBoites(modele1.PerformClick));
            Assert.StartsWith("// Modèle 1 : programme console C#\n", texte.Text);
            Assert.Equal(texte.GetFirstCharIndexFromLine(13), texte.SelectionStart);
            Assert.Equal("            // écrivez ici les instructions du programme", texte.Lines[13]);
            Assert.EndsWith("intégrée : ?", editeur.Text);

            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();
            Assert.Empty(Outils.FermerBoites(modele2.PerformClick));
            Assert.StartsWith("// Modèle 2 : programme avec une méthode de classe\n", texte.Text);
            // Template 2 selects the word methode instead.
            Assert.Equal("methode", texte.SelectedText);

            // chaque lien insère son modèle d'instruction ou de méthode au curseur
            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();
            string attendu = "";
            foreach (LinkLabel lien in Descendants(Champ<TabPage>(editeur, "tabPageDesign")).OfType<LinkLabel>())
            {
                // The caret is moved to the end before each click, so the text grows in traversal
                // order and must equal the Tag values joined in that order.
                texte.Select(texte.TextLength, 0);
                // OnLinkClicked is called directly with the link's first Link, as a click would
                // raise it.
                Outils.Appeler(lien, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(lien.Links[0]));
                attendu += (string)lien.Tag;
            }
            // Twelve links must be found, so a link that is missing cannot pass by giving a
            // shorter joined text.
            Assert.Equal(12, Descendants(Champ<TabPage>(editeur, "tabPageDesign")).OfType<LinkLabel>().Count());
            Assert.Equal(attendu, texte.Text);
            // Snippets use CR LF line breaks.
            Assert.Contains("for (int i = 1 ; i <= n ; i++ )\r\n{\r\n}", texte.Text);

            // lignes numérotées : l'insertion est refusée
            Champ<ToolStripButton>(editeur, "toolStripButtonNumLigne").PerformClick();
            LinkLabel linkFor = Champ<LinkLabel>(editeur, "linkLabelFor");
            // With line numbers shown, an insertion raises this single message and leaves the text
            // as it was.
            Assert.Equal(new[] { "Pour insérer des lignes, vous devez ôter la numérotation." },
                Outils.FermerBoites(() => Outils.Appeler(linkFor, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(linkFor.Links[0]))));
            Assert.Equal(attendu, texte.Text);
        }
    }

    [Fact]
    public void LesPlansDeCoursChargentLeursExemplesEtLaProgressionSEcrit()
    {
        // Paths are relative to the start-up folder. The original bytes are kept so the finally
        // block can undo the chk flag that this test saves into the first plan.
        string[] plans = { "Modeles/_PlanCs.xml", "Tests/_PlanTests.xml", "ExosAlgo/_PlanExosAlgo.xml", "ExosObjet/_PlanExosObjet.xml" };
        Dictionary<string, byte[]> origines = plans.ToDictionary(p => p, p => File.ReadAllBytes(Path.Combine(Ici, p)));
        string progression = Path.Combine(Ici, "progression.txt");
        // Deleted first, so the file read later is the one this test produces.
        File.Delete(progression);
        try
        {
            using (Form shell = TestsExerciseur.Ouvrir())
            {
                Form editeur = TestsEditeur.Editeur(shell);
                RichTextBox texte = TestsEditeur.Texte(editeur);
                TabControl onglets = Champ<TabControl>(editeur, "tabControlWork");
                string[] arbres = { "treeViewPlanCs", "treeViewTest", "treeViewExosAlgo", "treeViewExosObjet" };

                // chaque arbre reprend les noeuds de son plan
                for (int i = 0; i < plans.Length; i++)
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(Path.Combine(Ici, plans[i]));
                    TreeView arbre = Champ<TreeView>(editeur, arbres[i]);
                    // Top-level counts must match the plan. The children of the first tree node
                    // are compared with every second-level noeud, so this check holds only when
                    // they all sit under the plan's first noeud. Each child's text and tooltip
                    // come from the texte and link attributes.
                    Assert.Equal(xml.SelectNodes("/Plan/noeud").Count, arbre.Nodes.Count);
                    Assert.Equal(xml.SelectNodes("/Plan/noeud/noeud").Cast<XmlElement>().Select(e => e.GetAttribute("texte") + "|" + e.GetAttribute("link")),
                        arbre.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text + "|" + n.ToolTipText));
                }

                // C# concis : le noeud choisi charge son exemple
                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageConcis");
                TreeView planCs = Champ<TreeView>(editeur, "treeViewPlanCs");
                // Selecting a node is enough to load its example into the editor.
                planCs.SelectedNode = planCs.Nodes[0].Nodes[0];
                Assert.StartsWith("// Type valeur : struct\n", texte.Text);

                // Testez vous : la question, puis la réponse
                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageTest");
                TreeView test = Champ<TreeView>(editeur, "treeViewTest");
                test.SelectedNode = test.Nodes[0].Nodes[1];
                Assert.StartsWith("// Question : complétez Main pour afficher chaque couleur et sa valeur\n", texte.Text);
                // The answer button replaces the question in the editor with its answer.
                Champ<ToolStripButton>(editeur, "toolStripButtoRep").PerformClick();
                Assert.StartsWith("// Réponse : Enum.GetValues donne toutes les valeurs de l'enum\n", texte.Text);

                // Algos et objets : le modèle de l'exercice, puis sa correction
                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageExosAlgo");
                TreeView algo = Champ<TreeView>(editeur, "treeViewExosAlgo");
                algo.SelectedNode = algo.Nodes[0].Nodes[0];
                Assert.StartsWith("// Exercice d'algorithmique : écrivez votre solution dans Main\n", texte.Text);
                Champ<ToolStripButton>(editeur, "toolStripButtonAlgoRep").PerformClick();
                Assert.StartsWith("// Correction : somme des entiers de 1 à n\n", texte.Text);

                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageExosObjet");
                TreeView objet = Champ<TreeView>(editeur, "treeViewExosObjet");
                objet.SelectedNode = objet.Nodes[0].Nodes[1];
                Assert.StartsWith("// Exercice objet : complétez la classe, puis testez-la dans Main\n", texte.Text);
                Champ<ToolStripButton>(editeur, "toolStripButtonObjetRep").PerformClick();
                Assert.StartsWith("// Correction : héritage Personne / Etudiant\n", texte.Text);
                // le travail en cours reste quand on revient aux onglets des exercices
                texte.Text = "// mon travail\n";
                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageExosAlgo");
                onglets.SelectedTab = Champ<TabPage>(editeur, "tabPageExosObjet");
                Assert.Equal("// mon travail\n", texte.Text);

                // un exemple coché sur deux : le thème affiche 50 %, et la progression l'écrit
                planCs.Nodes[0].Nodes[0].Checked = true;
                // The Click handler recomputes the theme title. One checked example out of two
                // gives 50%.
                Outils.Clic(editeur, "treeViewPlanCs_Click", planCs);
                Assert.Equal("Eléments de base C# -- (50%)", planCs.Nodes[0].Text);
                Champ<ToolStripMenuItem>(editeur, "lesStatistiquesDeVotreProgressionToolStripMenuItem").PerformClick();
                // progression.txt holds one block per theme, a header and then its topics, with an
                // empty line between blocks. Only the first topic shows a percentage.
                Assert.Equal(new[] { "Thème C# de base :", "Eléments de base C# -- (50%)", "", "Thème algorithmes avec C# :", "Boucles et tableaux", "",
                    "Thème objets et classes avec C# :", "Classes et objets", "", "Thème Testez vos connaissances :", "Types valeur" }, File.ReadAllLines(progression));
                // The same summary appears in the editor, with each topic prefixed by three blanks
                // and an asterisk.
                Assert.Contains("   * Eléments de base C# -- (50%)", texte.Text);
                XmlDocument sauve = new XmlDocument();
                sauve.Load(Path.Combine(Ici, plans[0]));
                // The checked state is saved into the plan file as chk="1" on the first
                // second-level noeud.
                Assert.Equal("1", ((XmlElement)sauve.SelectSingleNode("/Plan/noeud/noeud")).GetAttribute("chk"));
            }
        }
        finally
        {
            // Restores each plan byte for byte and removes progression.txt, whether the test
            // passed or not.
            foreach (KeyValuePair<string, byte[]> plan in origines) File.WriteAllBytes(Path.Combine(Ici, plan.Key), plan.Value);
            File.Delete(progression);
        }
    }
}
