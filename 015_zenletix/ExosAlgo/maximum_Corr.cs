{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// \f0\fs20 selects Courier New at 10 points for the code text. Maximum starts from tab[0], so an
// empty array throws IndexOutOfRangeException. For 12, 8, 17, 9, 15, max is replaced only at 17,
// and 17 is printed.
\f0\fs20
// Correction : maximum d'un tableau d'entiers\par
using System;\par
\par
namespace ExosAlgo\par
\{\par
    class Programme\par
    \{\par
        static int Maximum(int[] tab)\par
        \{\par
            int max = tab[0];\par
            for (int i = 1; i < tab.Length; i++)\par
            \{\par
                if (tab[i] > max)\par
                \{\par
                    max = tab[i];\par
                \}\par
            \}\par
            return max;\par
        \}\par
\par
        static void Main(string[] args)\par
        \{\par
            int[] notes = \{ 12, 8, 17, 9, 15 \};\par
            Console.WriteLine("Le maximum est \{0\}", Maximum(notes));\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
