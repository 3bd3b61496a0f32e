{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
\f0\fs20
// Mod\'e8le 1 : programme console C#\par
// Nom du fichier :\par
// Auteur :\par
using System;\par
using System.Collections.Generic;\par
using System.Text;\par
\par
namespace Exercice\par
\{\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            // \'e9crivez ici les instructions du programme\par
            Console.WriteLine("Bonjour !");\par
            Console.Write("Appuyez sur Entr\'e9e pour terminer...");\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
