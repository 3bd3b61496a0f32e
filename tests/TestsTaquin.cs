/*
 * Plays the sliding puzzle through its shared button handler and checks the model string, which
 * holds one tile letter per cell in row order, with # marking the hole. It also checks the Prix
 * property of the launcher's Articles class and its single-instance behaviour. Loading yields the
 * fixed mix DEAG#CHBF, so moves can be scripted as sequences of tile letters.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Parties 026 (Taquin) et 001 (lanceur à instance unique du même Taquin, classe Articles).
public class TestsTaquin
{
    static Form Ouvrir()
    {
        Form f = (Form)Outils.Creer("Taquin", "zenletix.Form1");
        f.Show();   // Load mélange la grille
        return f;
    }

    static void Cliquer(Form f, string lettres)
    {
        // Each letter names a tile: the button named button plus that letter is passed as sender
        // to buttons_Click.
        foreach (char c in lettres)
            Outils.Clic(f, "buttons_Click", Outils.Champ<Button>(f, "button" + c));
    }

    [Fact]
    public void ApresChargementLeModeleEstLeMelangeFixe()
    {
        using (Form f = Ouvrir())
        {
            Assert.Equal("DEAG#CHBF", Outils.Champ<string>(f, "modele"));
            Assert.Equal("DEAG#CHBF", Outils.Champ<Label>(f, "labelModele").Text);
            // les tuiles sont dessinées sur la grille mise en page, une par case
            var cases = "ABCDEFGH".Select(c => Outils.Champ<Button>(f, "button" + c).Location).ToList();
            // Eight distinct positions over three columns and three rows show a 3x3 layout with
            // one free cell.
            Assert.Equal(8, cases.Distinct().Count());
            Assert.Equal(3, cases.Select(p => p.X).Distinct().Count());
            Assert.Equal(3, cases.Select(p => p.Y).Distinct().Count());
        }
    }

    [Fact]
    public void CoupLegalDeplaceCoupIllegalNeChangeRien()
    {
        using (Form f = Ouvrir())
        {
            Button d = Outils.Champ<Button>(f, "buttonD");
            System.Drawing.Point avant = d.Location;
            // D is not next to the hole in DEAG#CHBF: D sits top-left and the hole is in the
            // centre, so nothing moves.
            Cliquer(f, "D");
            Assert.Equal("DEAG#CHBF", Outils.Champ<string>(f, "modele"));
            Assert.Equal(avant, d.Location);

            Button e = Outils.Champ<Button>(f, "buttonE");
            System.Drawing.Point trou = Outils.Champ<System.Drawing.Point>(f, "Ptrou");
            // E sits above the hole, so the two swap. The model becomes D#AGECHBF and the button
            // takes the hole's former location.
            Cliquer(f, "E");
            Assert.Equal("D#AGECHBF", Outils.Champ<string>(f, "modele"));
            Assert.Equal("D#AGECHBF", Outils.Champ<Label>(f, "labelModele").Text);
            Assert.Equal(trou, e.Location);
            Assert.Equal(5, (int)e.Tag);
        }
    }

    [Fact]
    public void ResoudreAfficheBravo()
    {
        using (Form f = Ouvrir())
        {
            // Twelve moves from the fixed mix reach ABCDEFGH#, and the solved state raises exactly
            // one message box.
            var boites = Outils.FermerBoites(() => Cliquer(f, "EACEBHGDABEF"));
            Assert.Equal("ABCDEFGH#", Outils.Champ<string>(f, "modele"));
            Assert.Equal(new[] { "Bravo vous avez trouvé !" }, boites);
        }
    }

    [Fact]
    public void LeMenuSonBasculeEtLeBipPasseParLaDoublure()
    {
        using (Form f = Ouvrir())
        {
            MenuItem son = Outils.Champ<MenuItem>(f, "menuItemson");
            // Each click toggles the sound: the first turns it off and shows the caption "Son on",
            // and the second turns it back on.
            son.PerformClick();
            Assert.Equal("Son on", son.Text);
            Assert.False(Outils.Champ<bool>(f, "Sonok"));
            son.PerformClick();
            Assert.Equal("Son off", son.Text);
            Assert.True(Outils.Champ<bool>(f, "Sonok"));
            Assert.True(Outils.Champ<PictureBox>(f, "pictureBoxSon").Visible);
            Cliquer(f, "E");   // MessageBeep de user32, servi par stubs/user32
            // The move must still succeed with sound on.
            Assert.Equal("D#AGECHBF", Outils.Champ<string>(f, "modele"));
        }
    }

    [Fact]
    public void ArticlesPrixInvalideVautZero()
    {
        object a = Outils.Creer("Lanceur", "zenletix.Articles", "pomme", 2.5);
        // Prix is read and written as a string; a non-numeric value reads back as "0".
        a.GetType().GetProperty("Prix").SetValue(a, "abc");
        Assert.Equal("0", a.GetType().GetProperty("Prix").GetValue(a));
    }

    [Fact]
    public void UneDeuxiemeCopieDuLanceurArreteLaPremiere()
    {
        Outils.DeuxiemeCopieArreteLaPremiere("001_zenletix", "Lanceur");
    }
}
