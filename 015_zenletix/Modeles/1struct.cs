{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// Point is a struct, so a variable of its type holds the two coordinates itself rather than a
// reference.
\f0\fs20
// Type valeur : struct\par
using System;\par
\par
namespace CsConcis\par
\{\par
    struct Point\par
    \{\par
        public int X;\par
        public int Y;\par
\par
        public Point(int x, int y)\par
        \{\par
            X = x;\par
            Y = y;\par
        \}\par
    \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            Point p1 = new Point(2, 3);\par
            Point p2 = p1;   // copie de la valeur : p2 est un autre point\par
            // Only the copy changes: the program prints p1 = (2, 3) and then p2 = (10, 3).
            p2.X = 10;\par
            Console.WriteLine("p1 = (\{0\}, \{1\})", p1.X, p1.Y);\par
            Console.WriteLine("p2 = (\{0\}, \{1\})", p2.X, p2.Y);\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
