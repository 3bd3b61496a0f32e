{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// Exercice objet : compl\'e9tez la classe, puis testez-la dans Main\par
using System;\par
\par
namespace ExosObjet\par
\{\par
    class MaClasse\par
    \{\par
        // champs\par
\par
        // constructeur\par
        public MaClasse()\par
        \{\par
        \}\par
\par
        // m\'e9thodes\par
    \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            MaClasse objet = new MaClasse();\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
