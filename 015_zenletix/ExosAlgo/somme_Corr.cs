{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// Main sums 1 to n in a loop and prints n(n+1)/2 as a check: for n = 4 both give 10. For n below 1
// the loop never runs and the sum stays 0. Input that is not a number makes int.Parse throw
// FormatException.
\f0\fs20
// Correction : somme des entiers de 1 \'e0 n\par
using System;\par
\par
namespace ExosAlgo\par
\{\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            Console.Write("Entrez un entier n : ");\par
            int n = int.Parse(Console.ReadLine());\par
            int somme = 0;\par
            for (int i = 1; i <= n; i++)\par
            \{\par
                somme += i;\par
            \}\par
            Console.WriteLine("La somme de 1 \'e0 \{0\} vaut \{1\}", n, somme);\par
            Console.WriteLine("V\'e9rification : n(n+1)/2 = \{0\}", n * (n + 1) / 2);\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
