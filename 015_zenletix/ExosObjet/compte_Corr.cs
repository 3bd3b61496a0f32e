{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fmodern Courier New;}}
// The balance changes only through two methods. Deposer throws ArgumentException for an amount of
// zero or less. Retirer returns false and leaves the balance alone when the amount is zero or less
// or above the balance, so it cannot take the balance below zero. Main traces it: 100 plus 50
// gives 150, the 500 withdrawal is refused, the 30 withdrawal is accepted, and 120 is left.
\f0\fs20
// Correction : la classe Compte\par
using System;\par
\par
namespace ExosObjet\par
\{\par
    class Compte\par
    \{\par
        private string titulaire;\par
        private decimal solde;\par
\par
        public Compte(string titulaire, decimal soldeInitial)\par
        \{\par
            this.titulaire = titulaire;\par
            this.solde = soldeInitial;\par
        \}\par
\par
        public decimal Solde\par
        \{\par
            get \{ return solde; \}\par
        \}\par
\par
        public void Deposer(decimal montant)\par
        \{\par
            if (montant <= 0)\par
                throw new ArgumentException("Le montant doit \'eatre positif.");\par
            solde += montant;\par
        \}\par
\par
        public bool Retirer(decimal montant)\par
        \{\par
            if (montant <= 0 || montant > solde)\par
                return false;\par
            solde -= montant;\par
            return true;\par
        \}\par
\par
        public override string ToString()\par
        \{\par
            return titulaire + " : " + solde + " euros";\par
        \}\par
    \}\par
\par
    class Programme\par
    \{\par
        static void Main(string[] args)\par
        \{\par
            Compte c = new Compte("Dupont", 100m);\par
            c.Deposer(50m);\par
            Console.WriteLine(c);\par
            Console.WriteLine("Retrait de 500 : \{0\}", c.Retirer(500m) ? "accept\'e9" : "refus\'e9");\par
            Console.WriteLine("Retrait de 30 : \{0\}", c.Retirer(30m) ? "accept\'e9" : "refus\'e9");\par
            Console.WriteLine(c);\par
            Console.ReadLine();\par
        \}\par
    \}\par
\}\par
}
