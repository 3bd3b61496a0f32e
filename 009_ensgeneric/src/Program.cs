/*
 * Fills pairs of generic sets with sample ints and chars, then prints each set with its union and
 * intersection on the console. ChargerEnsembles chooses a loader from the runtime type of T.
 * afficheLesEns prints the sets through afficheUnEns and the SetOf operators. Two more tests
 * repeat these steps on the setOfInt and setOfChar subclasses. Adding an element that is already
 * present, including during a union, opens a message box that must be closed before output
 * continues.
 */
using System;

namespace ensgeneric
{
    class Program
    {
        /// <summary>
        /// Both out sets are created fresh before anything is loaded into them.
        /// </summary>
        public static void ChargerEnsembles<T>(out SetOf<T> E1,out  SetOf<T> E2)
        {
            E1 = new SetOf<T>();
            E2 = new SetOf<T>();
            // typeof(T) is checked at run time, and for any T other than int or char both sets are
            // returned empty.
            if (typeof(T) == typeof(int))
            {
                // Casting through object boxes the int and unboxes it as T, which succeeds only
                // because T was just checked to be int.
                T[] table = { (T)(object)(-125), (T)(object)(-126), (T)(object)(-127) };
                ChargerEnsInt<T>(E1, E2, table);
            }
            else if (typeof(T) == typeof(char))
            {
                     string s = "xyzbcdw#" ;
                     ChargerEnsChar<T>(E1,E2,s);
            }
        }

        private static void ChargerEnsChar<T>(SetOf<T> E1 , SetOf<T> E2 , string chaine)
        {
            E1.Add((T)(object)'a');
            E1.Add((T)(object)'b');
            E1.Add((T)(object)'c');
            E1.Add((T)(object)'d');
            E1.Add((T)(object)'e');
            E1.Add((T)(object)'#');
            Char[] chars = chaine.ToCharArray();
            // The char array is cast to T[] through object, which is valid only when T is char;
            // Add(T[]) then inserts x, y, z, b, c, d, w and # one at a time.
            E2.Add((T[])(object)chars);

            E2.Add((T)(object)'[');
            E2.Add((T)(object)']');
        }
        private static void ChargerEnsInt<T>(SetOf<T> E1, SetOf<T> E2, T[] table)
        {
                    E1.Add((T)(object)45);
                    E1.Add((T)(object)(-56));
                    E1.Add((T)(object)666);
                    E1.Add((T)(object)12);
                    E2.Add(table);
        }

        /// <summary>
        /// Writes nom, then the elements inside braces, or "vide !" when E is empty.
        /// </summary>
        private static void afficheUnEns<T>(SetOf<T> E, string nom)
        {
            string chaineResultat = "";
            Console.Write(nom+" = ");
            if (E.Count != 0)
            {

                foreach (T t in E)
                {
                    // Each element is followed by ", ", so {45, -56} first gives "45, -56, ", the
                    // two trims leave "45, -56", and the braces make {45, -56}.
                    chaineResultat += t + ", ";
                }
                chaineResultat=chaineResultat.TrimEnd(' ');
                chaineResultat = chaineResultat.TrimEnd(',');
                chaineResultat = "{" + chaineResultat + "}";
            }
            else { chaineResultat = "vide !"; }
            Console.WriteLine(chaineResultat);
        }

        private static void afficheLesEns<T>(SetOf<T> E1, SetOf<T> E2)
        {
            Console.WriteLine("type d'élément des ensembles : " + E1.typeDelement);
            afficheUnEns<T>(E1, "E1");
            afficheUnEns<T>(E2, "E2");
            Console.WriteLine(".... Union SetOf<T> avec T=" + E1.typeDelement);
            // For the char pair, E1 has 6 elements and E2 has 10, sharing b, c, d and #, so the
            // union shows four duplicate messages and has card 12.
            SetOf<T> resultat = E1 + E2;
            Console.WriteLine("card(Union)=" + resultat.Card + " ; ");
            afficheUnEns<T>(resultat, "Union");
            Console.WriteLine(".... Intersection SetOf<T> avec T=" + E1.typeDelement);
            // The int pair shares nothing, so its intersection prints "vide !"; for the char pair
            // E1 is the smaller set and is walked, giving {b, c, d, #}.
            resultat = E1 * E2;
            Console.WriteLine("card(Intersection)=" + resultat.Card + " ; ");
            afficheUnEns<T>(resultat, "Intersection");
        }
        private static void testClassSetOfInt()
        {
            Console.WriteLine("\n***** Héritage classe setOfInt : SetOf<int> *****");
            setOfInt e1 = null , e2 = null;
            e1 = new setOfInt();
            e2 = new setOfInt();

            e1.Add(100);
            e1.Add(200);
            e1.Add(300);
            e1.Add(400);
            e2.Add(10);
            e2.Add(20);
            // 300 is the only element in both sets, so the union ends with 8 elements after one
            // duplicate message, and the intersection is {300}.
            e2.Add(300);
            e2.Add(40);
            e2.Add(50);
            afficheUnEns<int>(e1, "ens1");
            afficheUnEns<int>(e2, "ens2");
            SetOf<int> union = e1 + e2;
            afficheUnEns<int>(union, "Union");
            SetOf<int> intersection = e1 * e2;
            afficheUnEns<int>(intersection, "Intersection");
        }
        private static void testClassSetOfChar()
        {
            Console.WriteLine("\n***** Héritage classe setOfChar : SetOf<Char> *****");
            setOfChar e1 = null, e2 = null;
            e1 = new setOfChar();
            e2 = new setOfChar();

            e1.Add('m');
            e1.Add('a');
            e1.Add('s');
            e1.Add('t');
            e1.Add('e');
            e1.Add('r');
            e1.Add('c');
            e2.Add('c');
            e2.Add('i');
            e2.Add('2');
            e2.Add('0');
            // The second '0' is rejected with a message box, which leaves e2 with 5 elements.
            e2.Add('0');
            e2.Add('6');
            afficheUnEns<char>(e1, "ens1");
            afficheUnEns<char>(e2, "ens2");
            SetOf<char> union = e1 + e2;
            afficheUnEns<char>(union, "Union");
            SetOf<char> intersection = e1 * e2;
            afficheUnEns<char>(intersection, "Intersection");
        }
        static void Main(string[] args)
        {
            SetOf<char> C1,C2;
            ChargerEnsembles<char>(out C1, out C2);
            SetOf<int> I1,I2;
            ChargerEnsembles<int>(out I1, out I2);


            Console.WriteLine("****** Ensemble d'entiers SetOf<int> ******");
            afficheLesEns<int>(I1,I2);
            Console.WriteLine("\n***** Ensemble de caractères SetOf<char> ******");
            afficheLesEns<char>(C1, C2);
            testClassSetOfInt();
            testClassSetOfChar();
            // Waits for Enter so the console output stays visible.
            Console.ReadLine();

        }
    }
}
