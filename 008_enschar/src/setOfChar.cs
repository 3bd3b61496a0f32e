using System;
using System.Collections;
namespace enschar
{
    // format des exceptions 
    class setOfCharException : Exception
    {
        // constructeur
        public setOfCharException(String mess) : base(mess) { }
    }

    // definition de la classe setOfChar qui herite de 
    // la classe abstraite Collection Based et de notre
    // interface IEnsembleChar.
    public class setOfChar : CollectionBase, IEnsembleChar
    {
        // Accesseurs
        // nombre d'éléments de l'ensemble
        public virtual int Card
        {
            get { return Count; }
        }
        // valeur de index fonction du caractère val
        // = le rang de val dans l'ensemble 
        public virtual int this[char val]
        {
            get
            {
                // Linear scan over the stored order, so the rank is the insertion position: in
                // "abcdefghijk", 'g' gives 6.
                int I = 0;
                while ((I < List.Count) && (val != (char)List[I]))
                {
                    I++;
                }
                if ((I >= 0) && (I < List.Count))
                {
                    // retour de l'indice ou du rang de l'élément "tel"
                    return I;
                }
                else
                {
                    // cas de l'element non pris dans l'ensemble
                    throw new
                        setOfCharException("Accès impossible : " +
                        "élément '" + val + "' non présent " +
                        "dans l'ensemble.");
                }
            }
        }
        // la valeur en j-ème position est un char
        public virtual char this[int index]
        {
            get
            {

                // Ranks run from 0 to Card - 1; anything outside throws instead of the base list's
                // own exception.
                if ((index >= 0) && (index < List.Count))
                {
                    // retour de l'élément situé au rang index
                    return (char)List[index];
                }
                else
                {
                    // cas de l'index hors des limites de l'ensemble
                    throw new
                        setOfCharException("Index " + index +
                        "hors des limites du cardinal.");
                }
            }
        }

        // Méthodes
        // appartenance de x
        public virtual bool Appartient(char x)
        {
            // Elements are stored boxed as objects, so this compares boxed chars by value.
            return List.Contains(x);
        }

        public virtual bool Contient(setOfChar ens)
        {
            bool v = true;
            // An empty argument leaves v true, so every set contains the empty set.
            foreach (char e in ens)
            {
                v = v && Appartient(e);
            }
            return v;
        }

        // opérateur + d'ajout de deux ensembles
        public static setOfChar operator +
            (setOfChar e1, setOfChar e2)
        {
            // avec addition ensembliste sur les strings des 2 ensembles
            return new setOfChar(e1.ToString() + e2.ToString());
        }

        // opérateur * d'intersection de deux ensembles 
        public static setOfChar operator *
            (setOfChar e1, setOfChar e2)
        {
            string strCom = "";
            // The result keeps e1's order: "aebcdgfh" * "azedyxh" gives "aedh".
            foreach (char c in e1)
            {
                if (e2.Appartient(c))
                   strCom += c; 
            }
            return new setOfChar(strCom);
        }

        // opérateur - de différence de deux ensembles 
        public static setOfChar operator -
            (setOfChar e1, setOfChar e2)
        {
            setOfChar e, communs = e1 * e2;
            // Only the elements shared with e2 are removed, because Remove throws on an absent
            // element.
            if (communs.Card != 0)
            {
                // recopie de l'ens. initial en ens. résultat
                e = new setOfChar(e1.ToString());
                // retranchement des éléments de e2 à e
                foreach (char c in communs)
                    e.Remove(c);
                // The copy is what gets trimmed, so e1 itself is left unchanged.
                return e;
            }
            else return e1;
        }
        // opérateur <= d'inclusion de deux ensembles
        public static bool operator <=
            (setOfChar e1, setOfChar e2)
        {
            // e1 <= e2 holds when every element of e1 is in e2; equal sets satisfy both <= and >=.
            return e2.Contient(e1);
        }
        // operateur >= inclusif de deux ensembles
        public static bool operator >=
            (setOfChar e1, setOfChar e2)
        {
            return e1.Contient(e2);
        }
        // conversion d'une string en ensemble
        public static explicit operator setOfChar
            (string s)
        {
            return new setOfChar(s);
        }
        // conversion d'un ensemble en string
        public static explicit operator string
            (setOfChar ens)
        {
            return ens.ToString();
        }
        public setOfChar()
        {
            // constructeur d'ensemble vide par défaut
        }
        // allocation avec la transformation en tableau de char
        // avec ses caractéristiques
        public setOfChar(string s) : this(s.ToCharArray())
        {
            // constructeur par copie d'une string
            // ici avec la délégation à un tableau de char
        }
        /// <summary>
        /// Routing every element through Add keeps the no-duplicate rule: "conversion" yields
        /// "conversi".
        /// </summary>
        public setOfChar(char[] t)
        {
            // constructeur par copie d'un tableau de char
            // ici avec la boucle  foreach (type var in tableau)
            // pour la copie, élément par élément.
            foreach (char x in t)
            {
                // Add checks membership first, so each character costs a scan of the list and
                // building a set takes quadratic time.
                Add(x);
            }
        }
        // traitement en retour de méthode d'une
        // liste en tableau de chars dans l'ensemble appelé
        public char[] ToArray()
        {
            // The array follows rank order, so ToString and the rank indexer agree on positions.
            char[] s = new char[Count];
            // la position de l'élément dans l'ensemble par rapport
            // au tableau transformé est la même
            for (int j = 0; j < Count; j++)
            {
                s[j] = (char)List[j];
            }
            return s;
        }
        // redéfinition de la méthode ToString héritée
        // par construction d'un string avec
        // le tableau (transformation déléguée)
        public override string ToString()
        {
            return new string(ToArray());
        }
        // ajout d'un élément dans l'ensemble en vérifiant
        // qu'il n'y est pas déjà (ajout uniquement si faux)
        public virtual void Add(char value)
        {
            // Every insertion path goes through this membership check; that is what keeps the list
            // a set.
            if (!Appartient(value)) List.Add(value);
        }
        // ajout d'éléments constitutifs d'un tableau de char
        public virtual void Add(char[] value)
        {
            foreach (char c in value)
            {
                // Duplicates inside the same array are also skipped, because each insertion is
                // visible to the next check.
                if (!Appartient(c)) List.Add(c);
            }
        }
        public virtual void Add(string value)
        {
            Add(value.ToCharArray());
        }
        // suppression d'un élément si présent
        public virtual void Remove(char value)
        {
            if (Appartient(value))
            {
                // The membership check above means this always removes exactly one element.
                List.Remove(value);
            }
            else
            {
                // A missing element is reported instead of being ignored, which is why the
                // difference operator guards its calls.
                throw new
                        setOfCharException("Effacement impossible : " +
                        "élément '" + value + "' non présent " +
                        "dans l'ensemble.");
            }
        }
    }

    // classe de test : montre le fonctionnement de l'ensemble
    static class Test
    {
        private static void affiche(setOfChar ens)
        {
            foreach (char c in ens)
            {
                Console.WriteLine("    " + c);
            }
        }

        static void Main(string[] args)
        {
            setOfChar EnsCar = new setOfChar();
            EnsCar.Add('a');
            EnsCar.Add('b');
            EnsCar.Add('c');
            EnsCar.Add('d');
            EnsCar.Add('e');
            Console.WriteLine("Card = " + EnsCar.Card
                            + " ; " + EnsCar.ToString());
            setOfChar EnsCar2 = new setOfChar("xyztu#");
            Console.WriteLine("Card = " + EnsCar2.Card
                            + " ; " + EnsCar2.ToString());
            setOfChar EnsCar3;
            // The union keeps EnsCar's elements first, then the new ones from EnsCar2.
            EnsCar3 = EnsCar + EnsCar2;
            Console.WriteLine("Card = " + EnsCar3.Card
                            + " ; " + EnsCar3.ToString());
            Console.WriteLine();
            Console.WriteLine("Contenu de l'ensemble:");
            affiche(EnsCar3);
            // 'd' is present, so this does not throw; EnsCar is no longer a subset after this.
            EnsCar3.Remove('d');
            Console.WriteLine("Contenu de l'ensemble" +
                            " après enlèvement de elt d :");
            affiche(EnsCar3);
            if (EnsCar <= EnsCar3)
            {
                Console.WriteLine("EnsCar1=abcde est" +
                    " inclus dans EnsCar");
            }
            else
            {
                Console.WriteLine("EnsCar1=abcde n'est" +
                    " pas inclus dans EnsCar");
            }
            if (EnsCar2 <= EnsCar3)
            {
                Console.WriteLine("EnsCar2=xyztu# est inclus" +
                    " dans EnsCar");
            }
            else
            {
                Console.WriteLine("EnsCar2=xyztu# est n'est" +
                    " pas inclus dans EnsCar");
            }
            // EnsCar2 is fully contained here, so the difference really removes its six elements.
            EnsCar3 -= EnsCar2;
            Console.WriteLine("Contenu de l'ensemble après" +
                 " enlèvement de EnsCar2=xyztu#:");
            affiche(EnsCar3);
            string chaine = "conversion";
            EnsCar3 = (setOfChar)chaine;
            Console.WriteLine("Contenu de la string 'conversion'" +
                              " en setOfChar  :");
            affiche(EnsCar3);
            Console.WriteLine("Contenu du même setOfChar en string :");
            chaine = (string)EnsCar3;
            Console.WriteLine("string = " + chaine);
            // The explicit conversion builds a new set and drops duplicates like the constructor.
            EnsCar3 = (setOfChar)"abcdefghijk";
            Console.WriteLine("Contenu de l'ensemble:");
            affiche(EnsCar3);
            Console.WriteLine("rang de l'élément g = " +
                              EnsCar3['g']);
            // Rank 5 of "abcdefghijk" is 'f', because ranks start at 0.
            Console.WriteLine("caractère au rang 5 = " + EnsCar3[5]);
            // The repeated 'a' and 'e' are dropped, leaving "aebcdfgh".
            EnsCar = new setOfChar("aebcdeaefgh");
            EnsCar2 = new setOfChar("azedyxeeh");
            EnsCar3 = EnsCar * EnsCar2;
            Console.WriteLine("Contenu de EnsCar1 = aebcdeaefgh");
            affiche(EnsCar);
            Console.WriteLine("Contenu de EnsCar2 = azedyxeeh");
            affiche(EnsCar2);
            Console.WriteLine("Contenu de l'intersection:");
            affiche(EnsCar3);
            Console.ReadLine();
        }

    }
}
