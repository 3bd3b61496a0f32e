{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// Mod\'e8le 2 : programme avec une m\'e9thode de classe\par
using System;\par
\par
namespace Exercice\par
\{\par
    class Programme\par
    \{\par
        // m\'e9thode de classe appel\'e9e depuis Main\par
        static void methode()\par
        \{\par
            Console.WriteLine("Ex\'e9cution de la m\'e9thode.");\par
        \}\par
\par
        static void Main(string[] args)\par
        \{\par
            methode();\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
