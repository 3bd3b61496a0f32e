{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// Exercice d'algorithmique : \'e9crivez votre solution dans Main\par
using System;\par
\par
namespace ExosAlgo\par
\{\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            // 1. lecture des donn\'e9es\par
\par
            // 2. traitement\par
\par
            // 3. affichage des r\'e9sultats\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
