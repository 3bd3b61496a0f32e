/*
 * Exercises the interface builder reached from the editor's toolbar. Tests open the shell and the
 * editor, place controls with the builder's add buttons, and drive its private mouse handlers and
 * dialogs. They then read back the C# text that genererCode produces. One test compiles that text
 * in the editor and loads the resulting executable from the Exec folder to check the live window.
 * Another saves a drawing to a .rad file, clears it and reopens it, expecting identical code, and
 * checks that a file that is not a drawing is reported without losing the current design.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Partie 015 : la construction d'IHM (FormRad) ouverte par le bouton "- IHM" de l'éditeur.
public class TestsFormRad
{
    static Form Rad(Form editeur)
    {
        // The builder form is read from the editor's radForm field only after the toolbar click,
        // and it must already be visible.
        Outils.Champ<ToolStripButton>(editeur, "toolStripButtonCtrl").PerformClick();
        Form rad = Outils.Champ<Form>(editeur, "radForm");
        Assert.True(rad.Visible);
        return rad;
    }

    /// <summary>
    /// Adds a control of the given kind, then types the caption into textBoxTexte. The control just
    /// added is the last entry of the builder's controles list, and that entry is returned.
    /// </summary>
    static Control Placer(Form rad, string genre, string texte)
    {
        Outils.Champ<Button>(rad, "buttonAjout" + genre).PerformClick();
        Outils.Champ<TextBox>(rad, "textBoxTexte").Text = texte;
        return Outils.Champ<List<Control>>(rad, "controles").Last();
    }

    static void Souris(Form rad, Control c, string evenement, int x, int y)
    {
        // The handler name is built from the event, so Down, Move and Up reach controle_MouseDown,
        // controle_MouseMove and controle_MouseUp. x and y are relative to the control, with the
        // left button and a click count of one.
        Outils.Appeler(rad, "controle_Mouse" + evenement, c, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
    }

    static Button Bouton(Control parent, string texte)
    {
        // Depth-first search through nested controls for the first button whose text matches. It
        // returns null when none does. It is used here to find the OK button inside the colour
        // dialog.
        foreach (Control c in parent.Controls)
        {
            Button b = c as Button != null && c.Text == texte ? (Button)c : Bouton(c, texte);
            if (b != null) return b;
        }
        return null;
    }

    // choisit une couleur dans la boîte de couleurs de Mono, comme l'utilisateur
    static void Couleur(Form rad, string bouton, Color couleur)
    {
        // Clicking buttonFond or buttonPolice opens a colour dialog. The callback sets the wanted
        // colour on the builder's colorDialog1, then presses that dialog's OK button to accept the
        // choice.
        Outils.FermerBoites(() => Outils.Champ<Button>(rad, bouton).PerformClick(), dialogue =>
        {
            Outils.Champ<ColorDialog>(rad, "colorDialog1").Color = couleur;
            Bouton(dialogue, "OK").PerformClick();
        });
    }

    [Fact]
    public void UnBoutonEtUneZoneDeTexteGeneresSeCompilentEtSAffichent()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form editeur = TestsEditeur.Editeur(shell);
            Form rad = Rad(editeur);
            // A button placed first and a text box placed second get the generated names button1
            // and textBox2, as the assertions below show.
            Placer(rad, "Button", "Copier");
            Control zone = Placer(rad, "TextBox", "texte entré");
            Outils.Champ<Button>(rad, "buttonGenerer").PerformClick();
            string code = TestsEditeur.Texte(editeur).Text;
            Assert.Contains("public System.Windows.Forms.Button button1;", code);
            Assert.Contains("this.textBox2.Text = \"texte entré\";", code);

            Outils.Champ<ToolStripButton>(editeur, "toolStripButtonCompile").PerformClick();
            Assert.Contains(">> Aucune erreur signalée.", TestsEditeur.Erreurs(editeur));

            // le programme compilé, lancé ici : sa fenêtre porte les deux contrôles
            Assembly programme = Assembly.Load(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Exec", "exesource.exe")));
            using (Form fenetre = (Form)Activator.CreateInstance(programme.GetType("Fenetre")))
            {
                Assert.True(fenetre.Visible);
                Assert.Equal("Fenêtre générée par µ-EDI.C#", fenetre.Text);
                // The live window keeps the controls in placement order, and the text box keeps
                // the exact bounds it had in the builder.
                Assert.Equal(new[] { "Copier", "texte entré" }, fenetre.Controls.Cast<Control>().Select(c => c.Text));
                Assert.Equal(zone.Bounds, fenetre.Controls[1].Bounds);
            }
        }
    }

    [Fact]
    public void UnControleMarquePourMouseClickRecoitSonGestionnaire()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form rad = Rad(TestsEditeur.Editeur(shell));
            Placer(rad, "Label", "titre");
            Placer(rad, "RadioButton", "Jaune");
            // With checkBoxClic checked after the radio button is placed, the radio button gets
            // the handler and its wiring line. The label placed earlier gets neither.
            Outils.Champ<CheckBox>(rad, "checkBoxClic").Checked = true;
            string code = (string)Outils.Appeler(rad, "genererCode");
            Assert.Contains("private void radioButton2_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)", code);
            Assert.Contains("this.radioButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton2_ClickSouris);", code);
            Assert.DoesNotContain("label1_ClickSouris", code);
        }
    }

    [Fact]
    public void DeplacerEtRedimensionnerALaSourisChangeSetBounds()
    {
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form rad = Rad(TestsEditeur.Editeur(shell));
            Control b = Placer(rad, "Button", "OK");
            Point depart = b.Location;
            // A press at (5,5) and a move to (25,15) drag the button by (20,10), so its location
            // shifts by that delta.
            Souris(rad, b, "Down", 5, 5);
            Souris(rad, b, "Move", 25, 15);
            Souris(rad, b, "Up", 25, 15);
            Assert.Equal(new Point(depart.X + 20, depart.Y + 10), b.Location);
            // A press two pixels inside the bottom-right corner starts a resize instead of a move.
            // Moving to (120,40) in control coordinates then sets the size to exactly 120 by 40.
            Souris(rad, b, "Down", b.Width - 2, b.Height - 2);
            Souris(rad, b, "Move", 120, 40);
            Souris(rad, b, "Up", 120, 40);
            Assert.Equal(new Size(120, 40), b.Size);
            // For example, a button starting at (10,20) gives the expected line
            // this.button1.SetBounds(30, 40, 120, 40);
            Assert.Contains("this.button1.SetBounds(" + (depart.X + 20) + ", " + (depart.Y + 10) + ", 120, 40);", (string)Outils.Appeler(rad, "genererCode"));
        }
    }

    [Fact]
    public void UnDessinEnregistreRevientAvecSesControles()
    {
        string fichier = Path.Combine(Application.StartupPath, "dessin.rad");
        // The save dialog receives this path, so any file left by an earlier run is removed first.
        File.Delete(fichier);
        using (Form shell = TestsExerciseur.Ouvrir())
        {
            Form rad = Rad(TestsEditeur.Editeur(shell));
            Placer(rad, "Button", "Valider");
            Couleur(rad, "buttonFond", Color.Yellow);
            Control zone = Placer(rad, "TextBox", "ligne 1");
            Couleur(rad, "buttonPolice", Color.Blue);
            Souris(rad, zone, "Down", 3, 3);
            Souris(rad, zone, "Move", 53, 33);
            // The code generated before saving is the reference. After erasing and reopening, the
            // code must match it character for character, colours and position included.
            string avant = (string)Outils.Appeler(rad, "genererCode");
            Assert.Contains("this.button1.BackColor = System.Drawing.Color.Yellow;", avant);
            Assert.Contains("this.textBox2.ForeColor = System.Drawing.Color.Blue;", avant);

            // The save and open buttons show file dialogs; Valider fills each one in and confirms
            // it from the FermerBoites callback.
            Outils.FermerBoites(() => Outils.Champ<Button>(rad, "buttonEnregistrer").PerformClick(), d => Valider(rad, "saveFileDialog1", fichier));
            Outils.Champ<Button>(rad, "buttonEffacer").PerformClick();
            Assert.Empty(Outils.Champ<List<Control>>(rad, "controles"));
            Outils.FermerBoites(() => Outils.Champ<Button>(rad, "buttonOuvrir").PerformClick(), d => Valider(rad, "openFileDialog1", fichier));
            Assert.Equal(avant, (string)Outils.Appeler(rad, "genererCode"));

            // un fichier qui n'est pas un dessin est signalé ; l'IHM et son dessin restent
            string pasUnDessin = Path.Combine(Application.StartupPath, "pasundessin.rad");
            File.WriteAllText(pasUnDessin, "texte");
            // Opening a plain text file must raise exactly one message box. It must also leave the
            // builder visible and its generated code unchanged.
            List<string> boites = Outils.FermerBoites(() => Outils.Champ<Button>(rad, "buttonOuvrir").PerformClick(), d => Valider(rad, "openFileDialog1", pasUnDessin));
            Assert.Single(boites);
            Assert.True(rad.Visible);
            Assert.Equal(avant, (string)Outils.Appeler(rad, "genererCode"));
        }
    }

    static void Valider(Form rad, string dialogue, string fichier)
    {
        // Works through the file dialog's own controls, fileNameComboBox and openSaveButton, the
        // way a user types a path and presses the button.
        FileDialog d = Outils.Champ<FileDialog>(rad, dialogue);
        Outils.Champ<ComboBox>(d, "fileNameComboBox").Text = fichier;
        Outils.Champ<Button>(d, "openSaveButton").PerformClick();
    }
}
