{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// Compteur is a struct passed by value, so Incrementer increments its own copy. Main's c keeps 1,
// and the program prints Valeur = 1.
\f0\fs20
// Question : qu'affiche ce programme ?\par
using System;\par
\par
namespace Tests\par
\{\par
    struct Compteur\par
    \{\par
        public int Valeur;\par
    \}\par
\par
    class Programme\par
    \{\par
        static void Incrementer(Compteur c)\par
        \{\par
            c.Valeur++;\par
        \}\par
\par
        static void Main(string[] args)\par
        \{\par
            Compteur c = new Compteur();\par
            c.Valeur = 1;\par
            Incrementer(c);\par
            Console.WriteLine("Valeur = \{0\}", c.Valeur);\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
