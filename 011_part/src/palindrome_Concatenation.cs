/*
 * Checks whether a fixed sentence reads the same backwards once spaces and some punctuation are
 * removed, and times 100000 repetitions of the strip-and-reverse work in milliseconds.
 */
using System;

class palindrome_Concatenation{

    static string compresser(string s) {
        string s1 = "";
        for (var it = 0; it < s.Length; it++) {
            // Only space, comma, apostrophe and period are dropped, and letter case is kept, so
            // "A" and "a" still differ.
            if (s[it] != ' ' && s[it] != ',' && s[it] != '\''
                && s[it] != '.') {
                s1 = s1 + s[it];
            }
        }
        return s1;
    }

    static string inverser(string s) {
        var s2 = "";
        for (var it = 0; it < s.Length; it++) {
            // Prepending each character reverses the string: "abc" becomes "a", then "ba", then
            // "cba".
            s2 = s[it] + s2;
        }
        return s2;
    }

    static void Main(string[] args) {
        {
            Console.WriteLine("Entrez une phrase :");
            string s = "esope reste ici et se repose";
            string compresse = "", inverse = "";
            long debut = DateTime.Now.Ticks;
            Console.WriteLine(s);
            Console.WriteLine(debut);
            // The result is the same on every pass, so only the final values are compared.
            for (int i = 1; i <= 100000; i++) {
                compresse = compresser(s);
                inverse = inverser(compresse);
            };
            long fin = DateTime.Now.Ticks;
            Console.WriteLine(fin);
            if (compresse == inverse) {
                Console.WriteLine("phrase palindrome !");
            } else {
                Console.WriteLine("phrase non palindrome !");
            }
            // Integer division truncates to whole milliseconds.
            Console.WriteLine("temps exec  = " + (fin - debut) / TimeSpan.TicksPerMillisecond +
                              " ms (pour " + 100000 + " itérations).");
            Console.ReadLine();
        }
    }
}
