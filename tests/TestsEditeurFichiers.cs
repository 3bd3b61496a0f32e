/*
 * Drives the exerciser's code editor inside a running main window and checks the files it writes
 * and reads, its search window, zoom and line numbers, clipboard buttons, block highlighting,
 * print preview and help windows. Each test opens a fresh main window with TestsExerciseur.Ouvrir,
 * gets the editor form and its rich text box through TestsEditeur, and then clicks the real
 * toolbar buttons or menu items. It reaches private controls and fields by name through
 * Outils.Champ. File dialogs are answered by the Fichier helper, which fills in the dialog's own
 * combo boxes from inside the callback that Outils.FermerBoites runs while the dialog is shown.
 * Files are created and read under the Sources folder beside the test binaries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Partie 015 : les fichiers et l'édition dans l'éditeur de l'exerciseur (WinFormEdiCompile), par ses
// boutons et ses menus, dans la fenêtre principale en marche.
public class TestsEditeurFichiers
{
    /// <summary>
    /// Root for every test file: the Sources folder under it holds the files that are saved, opened
    /// and dropped.
    /// </summary>
    static readonly string Ici = Application.StartupPath;

    const string Programme = "using System;\nclass Programme {\n    static void Main() {\n        Console.WriteLine(\"bonjour\");\n        Console.WriteLine(\"au revoir\");\n    }\n}";

    /// <summary>
    /// Shorthand that reads a private member of the editor form by name, so the tests below stay
    /// short.
    /// </summary>
    static T Champ<T>(Form editeur, string nom) { return Outils.Champ<T>(editeur, nom); }

    /// <summary>Clique le bouton ou le menu nommé ; la boîte de fichier de Mono reçoit le chemin et, pour
    /// l'enregistrement, le format choisi (0 : RTF .cs, 1 : texte, 2 : HTML).</summary>
    static System.Collections.Generic.List<string> Fichier(Form editeur, string bouton, string dialogue, string chemin, int format = 0)
    {
        // The dialog is fetched before the click, so the callback can match the controls of this
        // dialog and not of some other box.
        FileDialog boite = Champ<FileDialog>(editeur, dialogue);
        // The click opens the modal dialog. The callback then chooses the file type first and the
        // name second, and presses the open/save button to confirm. The returned list is what the
        // save test checks for the read-only warning.
        return Outils.FermerBoites(() => Champ<ToolStripItem>(editeur, bouton).PerformClick(), d =>
        {
            Outils.Champ<ComboBox>(boite, "fileTypeComboBox").SelectedIndex = format;
            Outils.Champ<ComboBox>(boite, "fileNameComboBox").Text = chemin;
            Outils.Champ<Button>(boite, "openSaveButton").PerformClick();
        });
    }

    /// <summary>
    /// Saves the same program three times with Save As, once per format, and then checks each file
    /// on disk after the window has closed.
    /// </summary>
    [Fact]
    public void EnregistrerSousEcritLeSourceEnRtfEnTexteEtEnHtml()
    {
        string cs = Path.Combine(Ici, "Sources", "enreg.cs"), txt = Path.Combine(Ici, "Sources", "enreg.txt"), html = Path.Combine(Ici, "Sources", "enreg.html");
        // Removing any earlier copies means no overwrite question comes up, so the callback only
        // has to fill in the name.
        foreach (string f in new[] { cs, txt, html }) File.Delete(f);
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            TestsEditeur.Texte(editeur).Text = Programme;
            Fichier(editeur, "saveToolStripButton", "saveFileDialog1", cs, 0);
            // After a successful save, the window title ends with the saved file's name.
            Assert.EndsWith(" : enreg.cs", editeur.Text);
            Fichier(editeur, "saveToolStripButton", "saveFileDialog1", txt, 1);
            Fichier(editeur, "saveToolStripButton", "saveFileDialog1", html, 2);

            // par-dessus un fichier en lecture seule : la boîte le dit, et le texte reste à sauver
            string bloque = Path.Combine(Ici, "Sources", "bloque.cs");
            // An empty file is created and then made immutable with chattr, so that writing to it
            // fails whatever its permissions.
            File.WriteAllText(bloque, "");
            // WaitForExit makes sure the attribute is set before the save is tried. The finally
            // block below clears it again, so that later runs can rewrite this file.
            System.Diagnostics.Process.Start("chattr", "+i " + bloque).WaitForExit();
            try
            {
                // Adding a newline marks the text as changed, so isSave must still be false after
                // the save fails.
                TestsEditeur.Texte(editeur).AppendText("\n");
                Champ<SaveFileDialog>(editeur, "saveFileDialog1").OverwritePrompt = false;   // le remplacement accepté
                Assert.Contains("Le fichier [bloque.cs] est en lecture seule.\r\n\r\nSauvegardez sous un autre nom.", Fichier(editeur, "saveToolStripButton", "saveFileDialog1", bloque, 0));
                // The title still names enreg.html, the last save that succeeded, so a failed save
                // leaves the current file unchanged.
                Assert.EndsWith(" : enreg.html", editeur.Text);
                Assert.False(Champ<bool>(editeur, "isSave"));
            }
            finally
            {
                System.Diagnostics.Process.Start("chattr", "-i " + bloque).WaitForExit();
            }
        }
        // The files are read after the using block, so the editor has been closed and no longer
        // holds them.
        string rtf = File.ReadAllText(cs);
        Assert.StartsWith("{\\rtf", rtf);
        Assert.Contains("Console.WriteLine", rtf);
        // The text format is compared after turning CRLF into LF and dropping trailing newlines,
        // since only the content must match the program.
        Assert.Equal(Programme, File.ReadAllText(txt).Replace("\r\n", "\n").TrimEnd('\n'));
        string page = File.ReadAllText(html);
        Assert.StartsWith("<html>", page);
        // In HTML, each space becomes &nbsp; and each line end becomes <br>, so "class Programme
        // {" appears in this form.
        Assert.Contains("class&nbsp;Programme&nbsp;{<br>", page);
        Assert.Contains("</body></html>", page);
    }

    /// <summary>
    /// Checks that New empties the editor, and that Open reads a real RTF file, a plain text file,
    /// and a text file with accented letters that the editor itself saved.
    /// </summary>
    [Fact]
    public void NouveauVideLEditeurEtOuvrirChargeUnRtfOuUnTexte()
    {
        string rtf = Path.Combine(Ici, "Sources", "ouvrir.cs"), txt = Path.Combine(Ici, "Sources", "ouvrir.txt");
        // A minimal RTF document whose escaped braces must come back as plain "{ }" once loaded.
        File.WriteAllText(rtf, "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0 class Rtf \\{ \\}\\par\n}");
        File.WriteAllText(txt, "class Texte { }\n");
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            texte.Text = Programme;
            // New must clear the text and leave it editable. With nothing to cut, the Cut button
            // stays disabled.
            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();
            Assert.Equal("", texte.Text);
            Assert.False(texte.ReadOnly);
            Assert.False(Champ<ToolStripItem>(editeur, "cutToolStripButton").Enabled);

            Fichier(editeur, "openToolStripButton", "openFileDialog1", rtf);
            Assert.Equal("class Rtf { }", texte.Text.TrimEnd('\n'));
            Assert.EndsWith(" : ouvrir.cs", editeur.Text);
            // After a file is loaded, compiling becomes available.
            Assert.True(Champ<ToolStripItem>(editeur, "toolStripButtonCompile").Enabled);

            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();   // sinon l'ouverture proposerait d'abord de sauver le texte chargé
            Fichier(editeur, "openToolStripButton", "openFileDialog1", txt);
            Assert.Equal("class Texte { }", texte.Text.TrimEnd('\n'));
            Assert.EndsWith(" : ouvrir.txt", editeur.Text);

            // enregistré en texte, il garde ses lettres accentuées, et Ouvrir le relit tel quel
            string accents = Path.Combine(Ici, "Sources", "accents.txt");
            File.Delete(accents);   // sinon la boîte demande d'abord s'il faut le remplacer
            texte.Text = "// écrivez ici";
            // Format 1 saves as plain text. Reopening this file must give back the same é, so no
            // characters are lost between writing and reading.
            Fichier(editeur, "saveToolStripButton", "saveFileDialog1", accents, 1);
            Champ<ToolStripButton>(editeur, "newToolStripButton").PerformClick();
            Fichier(editeur, "openToolStripButton", "openFileDialog1", accents);
            Assert.Equal("// écrivez ici", texte.Text.TrimEnd('\n'));
        }
    }

    /// <summary>
    /// Drops files onto the editor's text box and expects them to load as if they had been opened.
    /// This works both for a .cs holding RTF and for a .cs holding plain text.
    /// </summary>
    [Fact]
    public void DeposerUnFichierCsLeChargeDansLEditeur()
    {
        string cs = Path.Combine(Ici, "Sources", "depose.cs"), brut = Path.Combine(Ici, "Sources", "brut.cs");
        File.WriteAllText(cs, "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0 class Depose \\{ \\}\\par\n}");
        File.WriteAllText(brut, "class Brut\n{\n}\n");
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            TestsExerciseur.Splash().Close();   // l'accueil au milieu de l'écran
            // The click brings the window to the front, so the drop lands on the editor and not on
            // whatever window covers it.
            Outils.CliquerA(texte, 20, 20);   // l'exerciseur devant
            Outils.Deposer(texte, cs);
            Assert.Equal("class Depose { }", texte.Text.TrimEnd('\n'));
            Assert.EndsWith(" : depose.cs", editeur.Text);
            Outils.Deposer(texte, brut);   // un .cs en texte brut, pas en RTF
            // The plain-text file keeps its line breaks: three lines remain once the final newline
            // is removed.
            Assert.Equal("class Brut\n{\n}", texte.Text.TrimEnd('\n'));
            Assert.EndsWith(" : brut.cs", editeur.Text);
        }
    }

    /// <summary>
    /// Runs the search window through a full cycle: first match, next match, no more matches,
    /// restart from the top, and close.
    /// </summary>
    [Fact]
    public void RechercherSuivantPuisRecommencerAuDebut()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            texte.Text = Programme;
            Champ<ToolStripButton>(editeur, "FindtoolStripButton").PerformClick();
            // Single finds exactly one open Frechercher window, and fails if the search button
            // opened none or more than one.
            using (Form cherche = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "Frechercher"))
            {
                Label resultat = Outils.Champ<Label>(cherche, "labelResultat");
                Button suivant = Outils.Champ<Button>(cherche, "buttonSuivant");
                Outils.Champ<TextBox>(cherche, "textBoxChercher").Text = "Console";
                Outils.Champ<Button>(cherche, "buttonRechercher").PerformClick();
                Assert.Equal("Texte trouvé : ligne n° 4", resultat.Text);
                Assert.True(suivant.Enabled);
                Assert.Equal("Console", texte.SelectedText);
                Assert.Equal(3, texte.GetLineFromCharIndex(texte.SelectionStart));

                suivant.PerformClick();
                Assert.Equal("Texte trouvé : ligne n° 5", resultat.Text);
                suivant.PerformClick();
                // "Console" appears only twice, so a third search reports nothing found and
                // disables Next.
                Assert.Equal("Le texte n'a pas été trouvé.", resultat.Text);
                Assert.False(suivant.Enabled);

                Outils.Champ<Button>(cherche, "buttonRecommencer").PerformClick();
                Outils.Champ<Button>(cherche, "buttonRechercher").PerformClick();
                Assert.Equal("Texte trouvé : ligne n° 4", resultat.Text);
                Outils.Champ<Button>(cherche, "buttonAbandonner").PerformClick();
                // Abandon does more than hide the search window: it disposes it.
                Assert.True(cherche.IsDisposed);
            }
        }
    }

    /// <summary>
    /// Zooms in and out, then turns on line numbers. This must reset the zoom, lock the text and
    /// lock the buttons that would change it; turning numbers off unlocks them again.
    /// </summary>
    [Fact]
    public void ZoomPuisNumerosDesLignesEnLectureSeule()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            texte.Text = Programme;
            ToolStripButton zoom = Champ<ToolStripButton>(editeur, "toolStripButtonZoom");
            ToolStripLabel taux = Champ<ToolStripLabel>(editeur, "toolStriplabelZoom");
            // le bouton de zoom agit à l'appui : gauche agrandit, droit réduit
            Outils.Appeler(editeur, "buttonZoom_MouseDown", zoom, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Outils.Appeler(editeur, "buttonZoom_MouseDown", zoom, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            // Each step multiplies by 1.1: two steps up give 1.1 × 1.1 = 1.21, shown as 121%, and
            // one step down returns to 110%.
            Assert.Equal("121%", taux.Text);
            Outils.Appeler(editeur, "buttonZoom_MouseDown", zoom, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            Assert.Equal("110%", taux.Text);
            Assert.Equal(1.1f, texte.ZoomFactor, 3);

            ToolStripButton numeros = Champ<ToolStripButton>(editeur, "toolStripButtonNumLigne");
            numeros.PerformClick();
            Assert.False(Champ<SplitContainer>(editeur, "splitContainerNum").Panel1Collapsed);
            // The side box shows one number per line of Programme, 1 to 7, each followed by a
            // newline.
            Assert.Equal("1\n2\n3\n4\n5\n6\n7\n", Champ<RichTextBox>(editeur, "richTextBoxLignes").Text);
            Assert.True(texte.ReadOnly);
            Assert.Equal("100%", taux.Text);   // la numérotation remet le zoom à 100 %
            Assert.False(zoom.Enabled);
            // While line numbers are shown, opening a file is disabled as well as zooming.
            Assert.False(Champ<ToolStripItem>(editeur, "openToolStripButton").Enabled);

            numeros.PerformClick();
            Assert.True(Champ<SplitContainer>(editeur, "splitContainerNum").Panel1Collapsed);
            Assert.False(texte.ReadOnly);
            Assert.True(zoom.Enabled);
        }
    }

    /// <summary>
    /// Uses the editor's copy, cut and paste buttons on a short text and checks both the text box
    /// and the system clipboard.
    /// </summary>
    [Fact]
    public void CouperCopierColler()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            texte.Text = "un deux trois";
            texte.Select(3, 5);   // "deux "
            Champ<ToolStripButton>(editeur, "copyToolStripButton").PerformClick();
            Assert.Equal("deux ", Clipboard.GetText());
            Assert.True(Champ<ToolStripItem>(editeur, "pasteToolStripButton").Enabled);

            texte.Select(0, 3);   // "un "
            // Cutting the first three characters, "un ", from "un deux trois" leaves "deux trois"
            // and puts "un " on the clipboard.
            Champ<ToolStripButton>(editeur, "cutToolStripButton").PerformClick();
            Assert.Equal("deux trois", texte.Text);
            Assert.Equal("un ", Clipboard.GetText());

            // The caret is placed at the end with nothing selected, so the paste is appended:
            // "deux trois" + "un ".
            texte.Select(texte.TextLength, 0);
            Champ<ToolStripButton>(editeur, "pasteToolStripButton").PerformClick();
            // le collage prend le RTF du presse-papiers ; celui de Mono finit par \par, d'où une fin de ligne
            Assert.Equal("deux troisun ", texte.Text.TrimEnd('\n'));
        }
    }

    /// <summary>
    /// Right-clicks on Main's opening brace, highlights the whole block in yellow from the context
    /// menu, and then removes the highlight.
    /// </summary>
    [Fact]
    public void LeMenuContextuelSurligneUnBlocPuisEnleveLeSurlignage()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            RichTextBox texte = TestsEditeur.Texte(editeur);
            texte.Text = Programme;
            // The block starts at the first "{" after "Main".
            int accolade = Programme.IndexOf("{", Programme.IndexOf("Main"));
            // The block ends just past "    }" (4 spaces and a brace, hence + 5), so it runs from
            // Main's opening brace through its closing brace.
            string bloc = Programme.Substring(accolade, Programme.IndexOf("    }\n}") + 5 - accolade);
            // clic droit sur l'accolade : le menu de bloc s'active
            Point position = texte.GetPositionFromCharIndex(accolade);
            texte.Select(accolade, 0);
            // The handler is called with the brace's screen position plus one pixel, so the
            // right-click lands on the brace itself.
            Outils.Appeler(editeur, "richTextBoxEditeur_MouseDown", texte, new MouseEventArgs(MouseButtons.Right, 1, position.X + 1, position.Y + 1, 0));
            Assert.True(Champ<ToolStripMenuItem>(editeur, "BloctoolStripMenuItem").Enabled);
            Champ<ToolStripMenuItem>(editeur, "couleurJauneToolStripMenuItem").PerformClick();
            Assert.Equal(bloc, texte.SelectedText);
            Assert.Equal(Color.Yellow.ToArgb(), texte.SelectionBackColor.ToArgb());

            ContextMenuStrip menu = Champ<ContextMenuStrip>(editeur, "contextMenuStrip1");
            // The Opening handler is called directly to update which menu items are enabled, just
            // as it would before the menu is shown.
            Outils.Appeler(editeur, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
            ToolStripMenuItem enlever = Champ<ToolStripMenuItem>(editeur, "deselectBloctoolStripMenuItem");
            Assert.True(enlever.Enabled);
            enlever.PerformClick();
            // Removing the highlight also clears the selection. The block's background then reads
            // as WhiteSmoke, which is the editor's normal background.
            Assert.Equal(0, texte.SelectionLength);
            texte.Select(accolade, bloc.Length);
            Assert.Equal(Color.WhiteSmoke.ToArgb(), texte.SelectionBackColor.ToArgb());
            Outils.Appeler(editeur, "contextMenuStrip1_Opening", menu, new CancelEventArgs());
            // With no highlight left, the remove item is disabled the next time the menu opens.
            Assert.False(enlever.Enabled);
        }
    }

    /// <summary>
    /// Opens print preview and checks that the preview dialog is the one shown, that its title is
    /// right, and that it is tied to the editor's print document.
    /// </summary>
    [Fact]
    public void LaPrevisualisationDeLImpressionSOuvre()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            TestsEditeur.Texte(editeur).Text = Programme;
            PrintPreviewDialog apercu = Champ<PrintPreviewDialog>(editeur, "printPreviewDialog1");
            bool vu = false;
            Outils.FermerBoites(() => Champ<ToolStripMenuItem>(editeur, "previsualiserToolStripMenuItem").PerformClick(), d =>
            {
                // The callback only records whether the shown dialog is the editor's own preview,
                // then closes it so the click can return.
                vu = d == apercu;
                d.Close();
            });
            Assert.True(vu);
            // Before preview, the text is reformatted: the class's brace moves onto its own
            // indented line.
            Assert.Contains("class Programme \n    {\n", TestsEditeur.Texte(editeur).Text);   // indenté avant l'aperçu
            Assert.Equal("Prévisualisation de l'impression", apercu.Text);
            Assert.Same(Champ<object>(editeur, "printDocumentTexte"), apercu.Document);
        }
    }

    /// <summary>
    /// Opens the About box, which is modal and so closed from the callback, and then the help
    /// window, which stays open and must have text.
    /// </summary>
    [Fact]
    public void AProposEtAideSOuvrent()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            string titre = null;
            Outils.FermerBoites(() => Champ<ToolStripMenuItem>(editeur, "aproposToolStripMenuItem").PerformClick(), d =>
            {
                titre = d.GetType().Name;
                d.Close();
            });
            Assert.Equal("FAboutBox", titre);

            Champ<ToolStripMenuItem>(editeur, "aideToolStripMenuItem").PerformClick();
            // Help is reached through the editor's Aide field, and the using block disposes it at
            // the end of the test.
            using (Form aide = Champ<Form>(editeur, "Aide"))
            {
                Assert.True(aide.Visible);
                Assert.NotEqual("", Outils.Champ<RichTextBox>(aide, "richTextBoxAide").Text);
            }
        }
    }
}
