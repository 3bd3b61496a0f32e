/*
 * Covers the student hash table and the micro-language interpreter. The hash tests run Main with
 * input text and check the listed keys, or add one key twice and expect ArgumentException. The
 * interpreter tests type a program, press Execute, answer each read prompt in turn, and compare
 * the result and trace boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Parties 018 (table de hachage d'étudiants) et 020 (interpréteur du micro-langage).
public class TestsInterpreteur
{
    [Fact]
    public void EtudiantsMainListeLesTroisEtudiantsParClef()
    {
        string sortie = Outils.Main("Etudiants", "Program", "\n");
        Assert.Contains("clef = dupontjean // nom = dupont, prenom = jean, adresse = 4 rue blanche, cycle = master", sortie);
        Assert.Contains("clef = dupontrené // nom = dupont, prenom = rené, adresse = 12 rue verte, cycle = licence", sortie);
        Assert.Contains("clef = martinhenri // nom = martin, prenom = henri, adresse = 9 rue bleu, cycle = doctorat", sortie);
    }

    [Fact]
    public void EtudiantsUneClefAjouteeDeuxFoisLeve()
    {
        object table = Outils.Creer("Etudiants", "ClasseHash");
        object etudiant = Outils.Creer("Etudiants", "Etudiant", "dupont", "jean", "4 rue blanche", "master");
        Outils.Appeler(table, "Ajouter", "dupontjean", etudiant);
        Assert.Throws<ArgumentException>(() => Outils.Appeler(table, "Ajouter", "dupontjean", etudiant));
    }

    /// <summary>Tape le programme, clique Exécuter en répondant aux lectures ; rend écritures et trace.</summary>
    static string[] Executer(string programme, params string[] reponses)
    {
        TextWriter console = Console.Out;   // Lancer rend la console à la sortie standard, non à celle-ci
        using (Form f = (Form)Outils.Creer("Interpreteur", "zenletix.FInterprete"))
        {
            f.Show();
            Outils.Champ<TextBox>(f, "textBoxProg").Text = programme;
            // lu counts the read dialogs answered. It must equal the number of answers given, so a
            // program that reads fewer values fails the count check.
            int lu = 0;
            Outils.FermerBoites(() => Outils.Champ<Button>(f, "buttonExecuter").PerformClick(), saisie =>
            {
                Outils.Champ<TextBox>(saisie, "textBoxEntree").Text = reponses[lu++];
                Outils.Champ<Button>(saisie, "buttonOK").PerformClick();
            });
            Console.SetOut(console);
            Assert.Equal(reponses.Length, lu);
            return new[] { Outils.Champ<TextBox>(f, "textBoxResult").Text, Outils.Champ<TextBox>(f, "textBoxTrace").Text };
        }
    }

    [Fact]
    public void InterpreteurLitCalculeEtEcrit()
    {
        // As used here, brackets enclose the program, Lx reads x, Ex writes x, and a dot ends each
        // statement. With answers 2 and 3, z=x+y writes "z = 5".
        string[] r = Executer("[Lx. Ly.\r\n z=x+y. Ez.]", "2", "3");
        Assert.Equal(">> z = 5\r\n", r[0]);
        Assert.EndsWith("Exécution terminée.", r[1]);
        Assert.Equal(">> y = 49\r\n", Executer("[Lx.y=x*x.Ey.]", "7")[0]);
        // An x/y with y equal to 0 produces z = 999 in this interpreter.
        Assert.Equal(">> z = 999\r\n", Executer("[Lx.Ly.z=x/y.Ez.]", "1", "0")[0]);
        // une écriture ne déplace pas la mémoire : s reçoit sa propre case
        Assert.Equal(">> x = 4\r\n>> x = 4\r\n>> s = 10\r\n", Executer("[Lx.Ly.Ex.s=x+y.Ex.Es.]", "4", "6")[0]);
    }

    [Fact]
    public void InterpreteurMontreLErreurDeSyntaxe()
    {
        string trace = Executer("[Lx.Ex]", "4")[1];
        // The trace quotes the program up to where parsing stopped and marks that point; here it
        // stops after Ex, which lacks its closing dot.
        Assert.Contains("Blocage erreur de syntaxe :\r\n[Lx.Ex<<-- Erreur.", trace);
    }
}
