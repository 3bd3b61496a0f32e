/*
 * Tests three exercises. The INSEE checker gets its input through Outils.Main, and its printed
 * text is matched. The IP address program's output lines are compared one by one. The 15-piece
 * puzzle form is driven through its mouse handler and its shuffle method, and each piece's x and y
 * fields are read back. The puzzle tests use 1-based grid coordinates and expect the hole to start
 * and stay in column 4, row 4.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// Parties 021 (numéro INSEE), 023 (adresses IP) et 024 (puzzle de 15 pièces).
public class TestsDivers
{
    // Numéro de 13 chiffres et sa clé calculée ici : 97 - (numéro modulo 97), sur deux chiffres.
    const string Numero = "1850578006084";
    /// <summary>
    /// The key is padded to two digits, so a key of 5 becomes "05". The remainder runs from 0 to
    /// 96, so the key always lies between 1 and 97.
    /// </summary>
    static readonly string Clef = (97 - long.Parse(Numero) % 97).ToString("00");

    static string Insee(string saisie)
    {
        return Outils.Main("Insee", "NumeroInsee", saisie + "\n\n");
    }

    [Fact]
    public void InseeNumeroValideAvecPointsEtTirets()
    {
        // The dots and the dash must be dropped, since the expected formatted number is the bare
        // 13 digits followed by the key.
        string sortie = Insee("1.85.05.78.006.084-" + Clef);
        Assert.Contains("Numéro d'insee formatté : " + Numero + Clef, sortie);
        Assert.Contains("mois = mai", sortie);
        Assert.EndsWith("numero correct\n", sortie.Replace("\r", ""));
    }

    [Fact]
    public void InseeMauvaiseClefDonneLaClefCalculee()
    {
        // Adding one to the key modulo 97 always gives a different key within 1 to 97: a key of 97
        // becomes 1, and any other key k becomes k + 1.
        string fausse = (long.Parse(Clef) % 97 + 1).ToString("00");
        string sortie = Insee(Numero + fausse);
        // int.Parse drops a leading zero, so the message is expected to show the key unpadded, for
        // example 5 rather than 05.
        Assert.Contains("Code clef incorrect, clef calculée = " + int.Parse(Clef), sortie);
        Assert.Contains(">>>   numero erroné", sortie);
    }

    [Fact]
    public void InseeMauvaiseLongueurSignalee()
    {
        // Dropping the key's first digit leaves 14 digits instead of 15.
        string sortie = Insee(Numero + Clef.Substring(1));
        Assert.Contains("Longueur du numéro incorrecte", sortie);
        Assert.Contains(">>>   numero erroné", sortie);
    }

    [Fact]
    public void AdresseIPConversionsEtRecherches()
    {
        // 192.59.66.201 = 0xC03B42C9, soit -1069858103 en int signé.
        string[] lignes = Outils.Main("AdresseIP", "Programme_AdresseIp", "\n").Replace("\r", "").Split('\n');
        Assert.Equal("adresse str = 192.59.66.201 <=> num = -1069858103", lignes[0]);
        Assert.Equal("ChercherMachine par adresse num : machine n° 9 du service : 12", lignes[1]);
        Assert.Equal("ChercherMachine par adresse string : machine n° 9 du service : 12", lignes[2]);
        Assert.Equal("RechercheNom par adresse num : Montauwk", lignes[3]);
        Assert.Equal("RechercheNom par adresse string : Montauwk", lignes[4]);
        Assert.Equal("102.8.12.9 formattée = 102.008.012.009", lignes[6]);
        Assert.Equal(" La même adresse une fois déformattée = 102.8.12.9", lignes[7]);
    }

    static Label Piece(Label[] pieces, int x, int y)
    {
        // Index 0 of the label array is skipped, because the pieces are 1 to 15. The method
        // returns null for the empty cell.
        for (int i = 1; i < 16; i++)
            if (Outils.Champ<int>(pieces[i], "x") == x && Outils.Champ<int>(pieces[i], "y") == y)
                return pieces[i];
        return null;
    }

    [Fact]
    public void PuzzleLaPieceVoisineDuTrouGlisseLesAutresRestent()
    {
        using (Form f = (Form)Outils.Creer("Puzzle", "milerix.net.demos.Puzzle.WinForm"))
        {
            f.Show();   // Load pose et mélange les 15 pièces ; le trou est en colonne 4, ligne 4
            Label[] pieces = Outils.Champ<Label[]>(f, "mylabels");
            Label loin = Piece(pieces, 1, 1), voisine = Piece(pieces, 3, 4);

            // (1,1) is not next to the hole at (4,4), so the click must leave the piece at pixel
            // (0,0) and the hole where it was.
            Outils.Clic(f, "label1_MouseDown", loin);
            Assert.Equal(new Point(0, 0), loin.Location);
            Assert.Equal(4, Outils.Champ<int>(f, "xtrou"));

            Outils.Clic(f, "label1_MouseDown", voisine);
            // The piece at (3,4) slides right into the hole, so its x becomes 4 and its Location
            // (192,192), which fits 64 pixels per cell with (1,1) at (0,0). The hole moves to
            // (3,4).
            Assert.Equal(new Point(192, 192), voisine.Location);
            Assert.Equal(4, Outils.Champ<int>(voisine, "x"));
            Assert.Equal(3, Outils.Champ<int>(f, "xtrou"));
            Assert.Equal(4, Outils.Champ<int>(f, "ytrou"));
        }
    }

    [Fact]
    public void PuzzleChaqueDonneEstSoluble()
    {
        using (Form f = (Form)Outils.Creer("Puzzle", "milerix.net.demos.Puzzle.WinForm"))
        {
            f.Show();
            Label[] pieces = Outils.Champ<Label[]>(f, "mylabels");
            for (int donne = 0; donne < 20; donne++)
            {
                Outils.Appeler(f, "melt");
                // Trou en colonne 4, ligne 4 : soluble seulement si les inversions sont en nombre pair.
                int inversions = 0;
                // Each cell is numbered y × 4 + x, from 5 to 20 in reading order. A pair counts as
                // an inversion when the lower-numbered piece sits in the later cell.
                for (int i = 1; i < 16; i++)
                    for (int j = i + 1; j < 16; j++)
                        if (Outils.Champ<int>(pieces[i], "y") * 4 + Outils.Champ<int>(pieces[i], "x")
                            > Outils.Champ<int>(pieces[j], "y") * 4 + Outils.Champ<int>(pieces[j], "x"))
                            inversions++;
                Assert.Equal(0, inversions % 2);
                // melt must also leave the hole at (4,4), which the parity rule above assumes.
                Assert.Null(Piece(pieces, 4, 4));
            }
        }
    }
}
