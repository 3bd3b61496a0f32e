{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// Jour members take the values 0 to 6 in order. The program prints Mercredi with value 2, and then
// the cast (Jour)5 gives Samedi.
\f0\fs20
// Type valeur : enum\par
using System;\par
\par
namespace CsConcis\par
\{\par
    enum Jour \{ Lundi, Mardi, Mercredi, Jeudi, Vendredi, Samedi, Dimanche \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            Jour j = Jour.Mercredi;\par
            Console.WriteLine("\{0\} a la valeur \{1\}", j, (int)j);\par
            j = (Jour)5;\par
            Console.WriteLine("La valeur 5 donne \{0\}", j);\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
