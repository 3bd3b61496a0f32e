/*
 * Console tests run each program's Main with Console redirected and compare the lines it writes.
 * They also drive single classes by reflection to check exceptions, return codes and operators.
 * Message boxes that a program raises are closed by Outils.FermerBoites, and their texts are
 * compared as part of the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// Parties console 008 (setOfChar), 009 (SetOf<T>), 010 + 025 (Complexe), 011 (palindrome) et 013 (expressions).
public class TestsConsole
{
    /// <summary>Lignes écrites ; chaque élément affiché en retrait ("    c") est recollé à la ligne qui l'annonce.</summary>
    static string[] Lignes(string sortie)
    {
        // "\r" is removed first so that Windows line ends match too; then each newline followed by
        // four spaces is removed, joining indented items to the line before. Empty lines are
        // dropped, so "x\n    a\n    b\n\ny" gives "xab" and "y".
        return sortie.Replace("\r", "").Replace("\n    ", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EnsCharMainAfficheLesOperations()
    {
        // The whole output must match in order, line for line, including the lines of joined
        // elements.
        Assert.Equal(new[] {
            "Card = 5 ; abcde",
            "Card = 6 ; xyztu#",
            "Card = 11 ; abcdexyztu#",
            "Contenu de l'ensemble:abcdexyztu#",
            "Contenu de l'ensemble après enlèvement de elt d :abcexyztu#",
            "EnsCar1=abcde n'est pas inclus dans EnsCar",
            "EnsCar2=xyztu# est inclus dans EnsCar",
            "Contenu de l'ensemble après enlèvement de EnsCar2=xyztu#:abce",
            "Contenu de la string 'conversion' en setOfChar  :conversi",
            "Contenu du même setOfChar en string :",
            "string = conversi",
            "Contenu de l'ensemble:abcdefghijk",
            "rang de l'élément g = 6",
            "caractère au rang 5 = f",
            "Contenu de EnsCar1 = aebcdeaefghaebcdfgh",
            "Contenu de EnsCar2 = azedyxeehazedyxh",
            "Contenu de l'intersection:aedh",
        }, Lignes(Outils.Main("EnsChar", "enschar.Test")));
    }

    [Fact]
    public void EnsCharRetirerUnAbsentLeve()
    {
        object e = Outils.Creer("EnsChar", "enschar.setOfChar", "abc");
        // Removing an absent element must throw setOfCharException with this exact message, and
        // the set must still read "abc".
        Exception x = Record.Exception(() => Outils.Appeler(e, "Remove", 'z'));
        Assert.Equal("enschar.setOfCharException", x.GetType().FullName);
        Assert.Equal("Effacement impossible : élément 'z' non présent dans l'ensemble.", x.Message);
        Assert.Equal("abc", e.ToString());
        // La différence ne retranche que les éléments communs, sans lever.
        object cd = Outils.Creer("EnsChar", "enschar.setOfChar", "cd");
        // The subtraction operator is called as the static op_Subtraction on the set's type; "abc"
        // minus "cd" keeps "ab".
        Assert.Equal("ab", Outils.Appeler(e.GetType(), "op_Subtraction", e, cd).ToString());
    }

    [Fact]
    public void EnsGenericMainAfficheLesEnsemblesEtSignaleLesDoublons()
    {
        string sortie = null;
        // Main runs inside FermerBoites because each duplicate insert opens a box; without the
        // timer the test would block on the first one.
        List<string> boites = Outils.FermerBoites(() => sortie = Outils.Main("EnsGeneric", "ensgeneric.Program"));
        // Only lines with " = " or starting with "card(" are compared, which leaves out any other
        // text the program writes.
        Assert.Equal(new[] {
            "E1 = {45, -56, 666, 12}",
            "E2 = {-125, -126, -127}",
            "card(Union)=7 ; ",
            "Union = {45, -56, 666, 12, -125, -126, -127}",
            "card(Intersection)=0 ; ",
            "Intersection = vide !",
            "E1 = {a, b, c, d, e, #}",
            "E2 = {x, y, z, b, c, d, w, #, [, ]}",
            "card(Union)=12 ; ",
            "Union = {a, b, c, d, e, #, x, y, z, w, [, ]}",
            "card(Intersection)=4 ; ",
            "Intersection = {b, c, d, #}",
            "ens1 = {100, 200, 300, 400}",
            "ens2 = {10, 20, 300, 40, 50}",
            "Union = {100, 200, 300, 400, 10, 20, 40, 50}",
            "Intersection = {300}",
            "ens1 = {m, a, s, t, e, r, c}",
            "ens2 = {c, i, 2, 0, 6}",
            "Union = {m, a, s, t, e, r, c, i, 2, 0, 6}",
            "Intersection = {c}",
        }, Lignes(sortie).Where(l => l.Contains(" = ") || l.StartsWith("card(")));
        // The boxes must arrive in this order, one per duplicate: b, c, d, #, 300, 0, c.
        Assert.Equal("b c d # 300 0 c".Split(' ').Select(v => "L'élément " + v + ", est déjà présent !"), boites);
    }

    [Fact]
    public void EnsGenericAjouterUnDoublonRendMoinsUnApresLaBoite()
    {
        object e = Outils.Creer("EnsGeneric", "ensgeneric.setOfChar");
        // Add is taken by its char parameter because there is also an Add with one argument taking
        // a string, and Appeler picks by name and argument count only.
        MethodInfo ajouter = e.GetType().GetMethod("Add", new[] { typeof(char) });
        Assert.Equal(0, ajouter.Invoke(e, new object[] { 'a' }));
        object rendu = null;
        // The duplicate insert returns -1 only after its box is closed, so it runs inside
        // FermerBoites; the first insert returned 0.
        List<string> boites = Outils.FermerBoites(() => rendu = ajouter.Invoke(e, new object[] { 'a' }));
        Assert.Equal(-1, rendu);
        Assert.Equal(new[] { "L'élément a, est déjà présent !" }, boites);
        Assert.Equal("a", e.ToString());
    }

    [Fact]
    public void EnsGenericDifferenceEtRetraitDUnSousType()
    {
        object e1 = Outils.Creer("EnsGeneric", "ensgeneric.setOfChar"), e2 = Outils.Creer("EnsGeneric", "ensgeneric.setOfChar");
        Outils.Appeler(e1, "Add", "abc");
        Outils.Appeler(e2, "Add", "cd");
        // The operator is taken from e1's base type; the result is turned into a char array
        // through its ToArray method and compared as "ab".
        Assert.Equal("ab", new string((char[])Outils.Appeler(Outils.Appeler(e1.GetType().BaseType, "op_Subtraction", e1, e2), "ToArray")));
        // Un string retiré d'un SetOf<object>.
        Type t = Outils.Type("EnsGeneric", "ensgeneric.SetOf`1").MakeGenericType(typeof(object));
        object objets = Activator.CreateInstance(t);
        // On SetOf<object>, Add is looked up by an object parameter so that a string argument
        // reaches that overload.
        t.GetMethod("Add", new[] { typeof(object) }).Invoke(objets, new object[] { "x" });
        Outils.Appeler(objets, "Remove", "x");
        // Card is read through its getter; 0 means the string "x" was removed from the object set.
        Assert.Equal(0, Outils.Appeler(objets, "get_Card"));
    }

    [Fact]
    public void ComplexesMainAfficheLesCalculs()
    {
        Assert.Equal(new[] {
            "z1 = 4/5 +i.2/3",
            "z2 = 3/5 +i.3/4",
            "z3 = z1+z2 : 7/5 +i.17/12",
            "z3 = z1-z2 : 1/5 +i.(-1/12)",
            "z3 = z2-z1 : (-1/5) +i.1/12",
            "z3 = z1*z2 : (-1/50) +i.1/1",
        }, Lignes(Outils.Main("Complexes", "ProgramTest")));
    }

    [Fact]
    public void ComplexeADenominateurNulLeveComplexeException()
    {
        // Creer goes through Activator, which wraps an exception thrown by the constructor in
        // TargetInvocationException; the next line unwraps it when present.
        Exception x = Record.Exception(() => Outils.Creer("Complexes", "zenletix.Complexe", 1, 2, 3, 0));
        x = (x as TargetInvocationException)?.InnerException ?? x;
        Assert.Equal("zenletix.complexeException", x.GetType().FullName);
        Assert.Equal("Un coefficient rationnel n'a pas pu être réduit (denom = 0).", x.Message);
    }

    [Fact]
    public void PalindromeMainReconnaitLaPhrase()
    {
        string[] lignes = Lignes(Outils.Main("Palindrome", "palindrome_Concatenation"));
        // Only two lines are checked: the second line and the verdict on the fifth line.
        Assert.Equal("esope reste ici et se repose", lignes[1]);
        Assert.Equal("phrase palindrome !", lignes[4]);
    }

    /// <summary>Opérande (chiffre 1-9, lettre) ou "(" attendu, puis opérateur ou ")" ; parenthèses équilibrées.</summary>
    static bool SuitLaGrammaire(string expr)
    {
        int profondeur = 0;
        bool operande = true;
        foreach (char c in expr)
        {
            if (operande && c == '(') profondeur++;
            else if (operande && (c >= '1' && c <= '9' || c >= 'a' && c <= 'z')) operande = false;
            else if (!operande && c == ')' && profondeur > 0) profondeur--;
            else if (!operande && "+-*/^!".IndexOf(c) >= 0) operande = true;
            else return false;
        }
        // The text must end after an operand with every parenthesis closed, so a trailing "!"
        // fails because it still waits for an operand.
        return !operande && profondeur == 0;
    }

    [Fact]
    public void GenererExprMainEcritDesExpressionsBienFormees()
    {
        string[] lignes = Lignes(Outils.Main("GenererExpr", "Test"));
        // Main must print exactly 14 lines, numbered "1 : " to "14 : " in order, each followed by
        // a well-formed expression.
        Assert.Equal(14, lignes.Length);
        for (int i = 0; i < lignes.Length; i++)
        {
            string debut = (i + 1) + " : ";
            Assert.StartsWith(debut, lignes[i]);
            Assert.True(SuitLaGrammaire(lignes[i].Substring(debut.Length)), lignes[i]);
        }
        // Quatorze tirages peuvent ne jamais ouvrir de parenthèse : d'autres tirages du même générateur.
        object g = Outils.Creer("GenererExpr", "GenererExpr");
        // 300 more calls to ExpressArithm on a fresh generator must each give an expression that
        // passes the grammar check.
        for (int i = 0; i < 300; i++)
        {
            string expr = (string)Outils.Appeler(g, "ExpressArithm");
            Assert.True(SuitLaGrammaire(expr), expr);
        }
    }
}
