{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// GetValues lists the values in ascending order of their numbers, so the program prints Rouge = 1,
// Vert = 2, Bleu = 4; the int cast shows the explicit numbers.
\f0\fs20
// R\'e9ponse : Enum.GetValues donne toutes les valeurs de l'enum\par
using System;\par
\par
namespace Tests\par
\{\par
    enum Couleur \{ Rouge = 1, Vert = 2, Bleu = 4 \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            foreach (Couleur c in Enum.GetValues(typeof(Couleur)))\par
            \{\par
                Console.WriteLine("\{0\} = \{1\}", c, (int)c);\par
            \}\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
