/*
 * Drives the generated windows and the DataSource demo through reflection. Each test builds a form
 * from its own assembly and fires the named click handlers with Outils.Clic. It then checks
 * control state and the texts of the message boxes that Outils.FermerBoites collects. Every form
 * sits in a using block, so it is disposed when its test ends.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// Fenêtres générées par µ-EDI (parties 002, 004, 007, 012, 014) et démonstration DataSource (006).
// Chaque partie définit sa propre classe globale Fenetre : on la charge par son assemblage.
public class TestsFenetres
{
    /// <summary>
    /// The assembly name is the only thing that tells the parts apart, since each one declares the
    /// same global type name.
    /// </summary>
    static Form Fenetre(string assemblage)
    {
        return (Form)Outils.Creer(assemblage, "Fenetre");   // le constructeur appelle Show()
    }

    static Button Bouton(Form f, string nom)
    {
        return Outils.Champ<Button>(f, nom);
    }

    [Fact]
    public void ChangeCouleurLeBoutonBasculeLesChoixEtLaCouleurPrevientUneFois()
    {
        using (Form f = Fenetre("ChangeCouleur"))
        {
            Button b = Bouton(f, "button1");
            // The first click enables all five colour choices, radioButton3 to radioButton7, and
            // changes the caption. A second click further down disables them again and restores
            // the caption.
            Outils.Clic(f, "button1_ClickSouris", b);
            for (int i = 3; i <= 7; i++)
                Assert.True(Outils.Champ<RadioButton>(f, "radioButton" + i).Enabled);
            Assert.Equal("Interdire le changement", b.Text);

            RadioButton jaune = Outils.Champ<RadioButton>(f, "radioButton3");
            // Only the first colour change raises a message box. The same click repeated just
            // below yields an empty list, so the notice appears once for this form.
            var boites = Outils.FermerBoites(() => Outils.Clic(f, "radioButton3_ClickSouris", jaune));
            Assert.Equal(Color.Yellow, Outils.Champ<TextBox>(f, "textBox2").BackColor);
            Assert.Equal(new[] { "Changement de couleur du fond" }, boites);
            Assert.Empty(Outils.FermerBoites(() => Outils.Clic(f, "radioButton3_ClickSouris", jaune)));

            Outils.Clic(f, "button1_ClickSouris", b);
            for (int i = 3; i <= 7; i++)
                Assert.False(Outils.Champ<RadioButton>(f, "radioButton" + i).Enabled);
            Assert.Equal("Changer de couleur", b.Text);
        }
    }

    [Fact]
    public void CopierEventSaisirActiveCopierQuiCopieEtSeDesactive()
    {
        using (Form f = Fenetre("CopierEvent"))
        {
            Button copier = Bouton(f, "button1");
            Outils.Champ<TextBox>(f, "textBox2").Text = "bonjour";   // déclenche TextChanged
            // Copy becomes enabled as soon as the source box holds text, and it disables itself
            // again after copying.
            Assert.True(copier.Enabled);
            Outils.Clic(f, "button1_ClickSouris", copier);
            Assert.Equal("bonjour", Outils.Champ<TextBox>(f, "textBox6").Text);
            Assert.False(copier.Enabled);
        }
    }

    [Fact]
    public void DataSourceChaqueBoutonLieSaSourceEtAllumeSeulementSonChemin()
    {
        // This form is created by its full type name rather than through Fenetre, and it is shown
        // explicitly before the first click.
        using (Form f = (Form)Outils.Creer("DataSource", "DataSource.Form1"))
        {
            f.Show();   // Load remplit les tables de chemins
            ListBox liste = Outils.Champ<ListBox>(f, "listBox1");

            Outils.Clic(f, "buttonTextBox_Click", Bouton(f, "buttonTextBox"));
            // Assert.Same checks the very collection, not an equal copy: the list is bound to the
            // text box's autocomplete source, which holds nine entries.
            Assert.Same(Outils.Champ<TextBox>(f, "textBoxSource").AutoCompleteCustomSource, liste.DataSource);
            Assert.Equal(9, liste.Items.Count);
            Allume(f, true, Color.Tomato, "labelT1", "labelT2", "labelT3", "labelT4", "labelInstrText", "labelAffectText");
            Allume(f, false, Color.Turquoise, "labelS1", "labelS2", "labelInstrArray", "labelAffectArray");

            // Switching to the string array must both rebind the list and swap which path is lit:
            // the text path's labels go dark and the array path's labels light up.
            Outils.Clic(f, "buttonTableauString_Click", Bouton(f, "buttonTableauString"));
            Assert.Same(Outils.Champ<string[]>(f, "tableau"), liste.DataSource);
            Assert.Equal("lapin", liste.Items[0]);
            Allume(f, true, Color.Turquoise, "labelS1", "labelS2", "labelInstrArray", "labelAffectArray");
            Allume(f, false, Color.Tomato, "labelT1", "labelT2", "labelT3", "labelT4", "labelInstrText", "labelAffectText");
        }
    }

    // Allumé : traits du chemin visibles et lignes de code à la couleur du chemin ; éteint : l'inverse.
    static void Allume(Form f, bool allume, Color couleur, params string[] noms)
    {
        // The label name decides which property is checked. A name containing Instr or Affect is a
        // code line, judged by its back colour. Any other name is a path stroke, judged by
        // visibility. For example, labelT1 with allume false passes only if it is hidden.
        foreach (string nom in noms)
        {
            Label l = Outils.Champ<Label>(f, nom);
            if (nom.Contains("Instr") || nom.Contains("Affect"))
                Assert.Equal(allume, l.BackColor == couleur);
            else
                Assert.Equal(allume, l.Visible);
        }
    }

    [Fact]
    public void DeuxBoutonsLeCompteurMonteEtRazLeRemetAZeroEtSeDesactive()
    {
        using (Form f = Fenetre("DeuxBoutons"))
        {
            Button compteur = Bouton(f, "button1"), raz = Bouton(f, "button2");
            // Two clicks on the counter make its caption "2" and enable reset. Reset then puts the
            // caption back to "0" and disables itself.
            Outils.Clic(f, "button1_ClickSouris", compteur);
            Outils.Clic(f, "button1_ClickSouris", compteur);
            Assert.Equal("2", compteur.Text);
            Assert.True(raz.Enabled);
            Outils.Clic(f, "button2_ClickSouris", raz);
            Assert.Equal("0", compteur.Text);
            Assert.False(raz.Enabled);
        }
    }

    [Fact]
    public void GUICopierCopie()
    {
        using (Form f = Fenetre("GUI"))
        {
            Outils.Champ<TextBox>(f, "textBox2").Text = "bonjour";
            Outils.Clic(f, "button1_ClickSouris", Bouton(f, "button1"));
            Assert.Equal("bonjour", Outils.Champ<TextBox>(f, "textBox6").Text);
        }
    }

    [Fact]
    public void UnBoutonLeClicLeDesactiveEnInactif()
    {
        using (Form f = Fenetre("UnBouton"))
        {
            Button b = Bouton(f, "button1");
            // One click both disables the button and changes its caption to Inactif.
            Outils.Clic(f, "button1_ClickSouris", b);
            Assert.False(b.Enabled);
            Assert.Equal("Inactif", b.Text);
        }
    }
}
