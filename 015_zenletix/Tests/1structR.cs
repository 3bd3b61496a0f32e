{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// R\'e9ponse : le programme affiche "Valeur = 1"\par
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
        // c est une copie : la struct de Main n'est pas modifi\'e9e\par
        static void Incrementer(Compteur c)\par
        \{\par
            c.Valeur++;\par
        \}\par
\par
        // avec ref, c'est la variable de Main qui est modifi\'e9e\par
        static void IncrementerRef(ref Compteur c)\par
        \{\par
            c.Valeur++;\par
        \}\par
\par
        static void Main(string[] args)\par
        \{\par
            Compteur c = new Compteur();\par
            c.Valeur = 1;\par
            Incrementer(c);\par
            Console.WriteLine("Valeur = \{0\}", c.Valeur);   // Valeur = 1\par
            IncrementerRef(ref c);\par
            Console.WriteLine("Valeur = \{0\}", c.Valeur);   // Valeur = 2\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
