/*
 * Drives two WinForms forms built by Outils.Creer, a key/value table and a word list, by filling
 * their text boxes and clicking their Add button, then reads the tiles they place in a
 * FlowLayoutPanel. Ajouter is the shared step. It returns the texts that Outils.FermerBoites
 * collects from boxes raised by the click, so an empty list means the entry was accepted and a
 * single text means it was refused. Each form is shown before the first click and disposed by its
 * using block.
 */
using System;
using System.Windows.Forms;
using Xunit;

// Parties 017 (Hashtable en tuiles DictionaryEntry) et 019 (tuiles de mots, MaFrmDico).
public class TestsDico
{
    /// <summary>
    /// One input fills textBoxMot for the word form. Any other count fills textBoxSaisieClef then
    /// textBoxSaisieValeur in that order, so inputs beyond the second are ignored.
    /// </summary>
    static System.Collections.Generic.List<string> Ajouter(Form f, params string[] saisies)
    {
        string[] champs = saisies.Length == 1 ? new[] { "textBoxMot" } : new[] { "textBoxSaisieClef", "textBoxSaisieValeur" };
        for (int i = 0; i < champs.Length; i++)
            Outils.Champ<TextBox>(f, champs[i]).Text = saisies[i];
        return Outils.FermerBoites(() => Outils.Champ<Button>(f, "buttonAjouter").PerformClick());
    }

    [Fact]
    public void TableDeuxAjoutsDeuxTuilesEtLeSurvolRemplitPanelDico()
    {
        using (Form f = (Form)Outils.Creer("TableHachage", "zenletix.Form1"))
        {
            f.Show();
            Assert.Empty(Ajouter(f, "un", "1"));
            Assert.Empty(Ajouter(f, "deux", "2"));
            Control.ControlCollection tuiles = Outils.Champ<FlowLayoutPanel>(f, "panelTable").Controls;
            Assert.Equal(2, tuiles.Count);
            // Hovering the second tile must copy that tile's own key and value into the form,
            // whichever order the table shows them in, and give panelDico the tile's colour.
            Panel tuile = (Panel)tuiles[1];
            Outils.Appeler(tuile, "gest_MouseEnter", tuile, EventArgs.Empty);
            string clef = Outils.Champ<TextBox>(tuile, "tBoxKey").Text;
            Assert.Equal(clef, Outils.Champ<TextBox>(f, "textBoxKey").Text);
            Assert.Equal(clef == "un" ? "1" : "2", Outils.Champ<TextBox>(f, "textBoxValue").Text);
            Assert.Equal(tuile.BackColor, Outils.Champ<Panel>(f, "panelDico").BackColor);
        }
    }

    [Fact]
    public void TableClefEnDoubleOuVideRefusee()
    {
        using (Form f = (Form)Outils.Creer("TableHachage", "zenletix.Form1"))
        {
            f.Show();
            Ajouter(f, "un", "1");
            // A duplicate key and an empty key each raise exactly one box, and the tile count
            // stays at one.
            Assert.Single(Ajouter(f, "un", "autre"));
            Assert.Single(Ajouter(f, "", "vide"));
            Assert.Single(Outils.Champ<FlowLayoutPanel>(f, "panelTable").Controls);
        }
    }

    [Fact]
    public void DicoOrdinateurDonneDixLettresCinqConsonnesCinqVoyelles()
    {
        using (Form f = (Form)Outils.Creer("MaFrmDico", "zenletix.Form1"))
        {
            f.Show();
            // "Ordinateur" has ten letters, five of them vowels (O, i, a, e, u), which leaves five
            // consonants.
            Assert.Empty(Ajouter(f, "Ordinateur"));
            Panel tuile = (Panel)Outils.Champ<FlowLayoutPanel>(f, "panelMots").Controls[0];
            Assert.Equal("10", Outils.Champ<Label>(tuile, "labelTotal").Text);
            Assert.Equal("5", Outils.Champ<Label>(tuile, "labelConsonnes").Text);
            Assert.Equal("5", Outils.Champ<Label>(tuile, "labelVoyelles").Text);
            Assert.Equal("Ordinateur", Outils.Champ<Label>(tuile, "labelNom").Text);
        }
    }

    [Fact]
    public void DicoMotEnDoubleOuVideRefuse()
    {
        using (Form f = (Form)Outils.Creer("MaFrmDico", "zenletix.Form1"))
        {
            f.Show();
            Ajouter(f, "Élève");
            // The first add of "Élève" is not checked. The repeat and the empty word each raise
            // one box and add no tile.
            Assert.Single(Ajouter(f, "Élève"));
            Assert.Single(Ajouter(f, ""));
            Panel tuile = (Panel)Outils.Champ<FlowLayoutPanel>(f, "panelMots").Controls[0];
            Assert.Single(Outils.Champ<FlowLayoutPanel>(f, "panelMots").Controls);
            Assert.Equal("3", Outils.Champ<Label>(tuile, "labelVoyelles").Text);   // voyelles accentuées, majuscule comprise
        }
    }

    [Fact]
    public void DicoUneDeuxiemeCopieArreteLaPremiere()
    {
        Outils.DeuxiemeCopieArreteLaPremiere("019_zenletix", "MaFrmDico");
    }
}
