using System;

namespace zenletix
{
    public abstract class AEFDAbstr
    {
        // composant du triplet	
        // A = { alphabet ascii}
        // E = ensemble d'etat
        protected const int non = 0; // etat de blocage 

        // états initiaux de fin d'analyse
        protected const int fin = 20;

        // délimiteur de fin de mot
        protected const char sentinelle = '#';

        protected string FMot; // chaine à analyser
        protected int EtatFinal; // dernier état a lanalyse
        protected int[,] table = new int[fin, 256]; // table des transitions

        //les abstract seront à implementer dans les classes héritières
        protected abstract int transition(int q, char car);

        // initialisation de la table de transition 
        protected abstract void init_table();

        /// <summary>
        /// Indexes FMot directly; a read past the last character throws. Analyser stops on the
        /// sentinel only because no state maps '#' to anything but 0.
        /// </summary>
        protected char Symsuiv(int n)
        // symbole lexical d'indice n de FMot
        {
            return FMot[n];
        }

        public virtual string Mot
        {
            get
            {
                return FMot;
            }
            // Guarantees FMot always ends with exactly one '#', so scanning stops on the blocking
            // state at the end of input. Example: "[]" becomes "[]#"; "" becomes "#".
            set
            {
                // initialisation d'un nouveau mot
                int l = value.Length;
                if (l != 0)
                {
                    if (value[l - 1] != sentinelle)
                        FMot = value + sentinelle;
                    else
                        FMot = value;
                }
                else FMot = sentinelle.ToString();
            }
        }

        // méthode d'analyse du mot
        public void Analyser()
        // analyse du mot par l'automate
        {
            // initialisation
            // debut à l'état initial
            int q = 1;
            int ii = 0;  // à partir du premier symbole
            char car = '\0';
            // analyse caractère par caractère
            while ((q != non) && (q != EtatFinal))
            {
                // car keeps the character that caused the last transition; ii has already moved
                // past it.
                car = Symsuiv(ii++);
                q = transition(q, car);
            }
            if (q == EtatFinal) System.Console.WriteLine("Chaîne reconnue.");
            else System.Console.WriteLine("Blocage, chaîne non reconnue.");
        }
    }
}
