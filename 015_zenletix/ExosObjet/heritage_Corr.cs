{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// Presenter is virtual in Personne, and Etudiant overrides it by reusing base.Presenter() and then
// appending its training sentence, so the nom field is set once, by the Personne constructor.
\f0\fs20
// Correction : h\'e9ritage Personne / Etudiant\par
using System;\par
\par
namespace ExosObjet\par
\{\par
    class Personne\par
    \{\par
        protected string nom;\par
\par
        public Personne(string nom)\par
        \{\par
            this.nom = nom;\par
        \}\par
\par
        public virtual string Presenter()\par
        \{\par
            return "Je suis " + nom + ".";\par
        \}\par
    \}\par
\par
    class Etudiant : Personne\par
    \{\par
        private string formation;\par
\par
        public Etudiant(string nom, string formation) : base(nom)\par
        \{\par
            this.formation = formation;\par
        \}\par
\par
        public override string Presenter()\par
        \{\par
            return base.Presenter() + " J'\'e9tudie en " + formation + ".";\par
        \}\par
    \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            Personne[] groupe = \{ new Personne("Alice"), new Etudiant("Bruno", "BTS SIO") \};\par
            foreach (Personne p in groupe)\par
            \{\par
                Console.WriteLine(p.Presenter());   // liaison retard\'e9e : m\'e9thode de la classe r\'e9elle\par
            // Although both array elements are typed Personne, Alice prints only her own sentence,
            // while Bruno prints the base sentence with his name followed by the sentence naming
            // BTS SIO.
            \}\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
