{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// Question : compl\'e9tez Main pour afficher chaque couleur et sa valeur\par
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
            // \'e0 compl\'e9ter : parcourir les valeurs de l'enum Couleur\par
\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
