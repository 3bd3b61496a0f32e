using System;
using System.IO;
using zenletix;


namespace zenletix
{
    public abstract class InterpreteurAbstr : AutomateMicroLangage
    {
        // capacité mémoire de la machine
        private const int maxAdresse = 1024;

        // mémoire de la machine abstraite
        private int[] MemC = new int[maxAdresse];

        // tab des symboles présents 
        private int[] TabSymb = new int[256];

        // variable de passage d'opérateur
        char OperVar;
        int numcar;

        //les abstract sont à implémenter dans les classes héritières
        protected abstract void Lire(char symb, out int x);
        protected abstract void Ecrire(char symb, int x);


        // initialisation tableau de symboles
        private void ClearTabSymb()
        {
            for (int i = 0; i < 256; ++i)
                TabSymb[i] = 0;
        }

        // initialisation de la mémoire de la machine
        private void ClearMemC()
        {
            // The loop stops at maxAdresse - 2, so the last cell is never reset. That does no
            // harm, because addresses are taken from adr, which begins at 1.
            for (int i = 0; i < maxAdresse - 1; ++i)
                MemC[i] = 0;
        }


        //initialisation de la mémoire et du tableau des symboles
        private void Initialisations()
        {
            ClearMemC();
            ClearTabSymb();
        }


        /// <summary>
        /// Address 0 stands for "not declared", which is why adr begins at 1.
        /// </summary>
        private bool isInTabSymb(char identif)
        {
            return (TabSymb[identif] != 0);
        }

        private bool isInOperateur(char symb)
        {
            return (symb == '+' | symb == '-' | symb == '*' | symb == '/' | symb == '%');
        }

        /// <summary>
        /// The actions depend on the state reached and on the one before it, so reading the same
        /// letter does different work in different places. etat is returned so that Lancer can
        /// report a block (0).
        /// </summary>
        private void Exec(string chaine, out int etat)
        {
            // initialisation de l'exécution
            char car;
            int adr = 1;
            numcar = 0;
            etat = 1;
            Mot = chaine;
            char ident = '\0';    // position courante dans le tableau des symboles
            char symbo = '\0';    // dernier symbolee identifié : max 255 symbolees différents
            while ((etat != non) & (etat != EtatFinal))
            {
                car = Symsuiv(numcar++);
                int etatprec = etat;
                etat = transition(etat, car);

                // Records whether the instruction is 'E' or 'L'. In state 7 the same field is
                // reused to hold the source variable.
                if (etat == 3) { symbo = car; }
                if (etat == 5)
                {
                    ident = car;
                    if (!isInTabSymb(car))
                    {
                        TabSymb[car] = adr;
                        adr++;
                    }
                }
                if (etat == 7) { symbo = car; }
                if (etat == 8) { if (isInOperateur(car)) OperVar = car; }
                //Lecture : 
                if ((etat == 4) && (etatprec == 3) && (symbo == 'L'))
                {
                    // A read always assigns a new address, even when the variable already has one.
                    // The old cell is kept but can no longer be reached.
                    TabSymb[car] = adr;
                    adr++;
                    Lire(car, out MemC[TabSymb[car]]);
                }
                // Ecriture
                else if ((etat == 4) && (etatprec == 3) && (symbo == 'E'))
                {
                    // An undeclared variable gives address 0, so a write of it prints MemC[0].
                    Ecrire(car, MemC[TabSymb[car]]);
                }
                //Affectation :
                else if ((etat == 2) && (etatprec == 7))
                {
                    MemC[TabSymb[ident]] = MemC[TabSymb[symbo]];
                }
                // Operation : exception levee sur une operation interdite
                else if ((etat == 4) && (etatprec == 8))
                {
                    try
                    {
                        switch (OperVar)
                        {
                            case '+':
                                MemC[TabSymb[ident]] = MemC[TabSymb[symbo]] + MemC[TabSymb[car]];
                                break;
                            case '-':
                                MemC[TabSymb[ident]] = MemC[TabSymb[symbo]] - MemC[TabSymb[car]];
                                break;
                            case '*':
                                MemC[TabSymb[ident]] = MemC[TabSymb[symbo]] * MemC[TabSymb[car]];
                                break;
                            case '/':
                                MemC[TabSymb[ident]] = MemC[TabSymb[symbo]] / MemC[TabSymb[car]];
                                break;
                            case '%':
                                MemC[TabSymb[ident]] = MemC[TabSymb[symbo]] % MemC[TabSymb[car]];
                                break;
                            case ',':
                                break;
                            case '.':
                                break;
                        }
                    }
                    catch
                    {
                        MemC[TabSymb[ident]] = 999;
                    }
                }
            } // fin du while
        }

        // permettant de ne filtrer que les caractères impliqués dans la syntaxe
        public string Filtrage(string Texte)
        {
            // Other characters, such as spaces or newlines, would block the automaton, so they are
            // removed before the run.
            string texteFiltre = "";
            for (int i = 0; i < Texte.Length; i++)
            {
                if (Texte[i] >= 'a' && Texte[i] <= 'z' ||
                    Texte[i] == '.' || Texte[i] == '[' || Texte[i] == ']' ||
                    Texte[i] == 'E' || Texte[i] == 'L' || 
                    Texte[i] == '+' || Texte[i] == '-' || Texte[i] == '/' || Texte[i] == '*' || Texte[i] == '%' || 
                    Texte[i] == '=')
                {
                    texteFiltre += Texte[i];
                }
            }
            return texteFiltre;
        }

        public void Lancer(string prog)
        // on crée le fichier output.ucp pour sauvegarder les écritures    

        {
            int etat;
            StreamWriter sw = new StreamWriter("output.ucp"); // on initialise un objet StreamWriter
            Console.SetOut(sw); // on définit la console vers l'objet StreamWriter
            try
            {
                Exec(prog, out etat); // appel de l'analyseur

                // traitement de l'état résultat
                if (etat == non)
                {
                    Console.WriteLine("Blocage erreur de syntaxe :");
                    // numcar points one past the blocking character, so the substring stops just
                    // before it. The index is counted on the filtered string given to Exec; if prog is
                    // not filtered, the positions can differ.
                    Console.WriteLine(prog.Substring(0, numcar - 1) + "<<-- Erreur.");
                }
                else Console.WriteLine("Exécution terminée.");
            }
            finally
            {
                // retour en mode console standard, même si Exec lève
                Console.Out.Close();
                Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            }
        }

        public InterpreteurAbstr() { }
        public InterpreteurAbstr(int end) : base(end)
        {
            // Memory and symbols are cleared only here, so two Lancer calls on the same object
            // share variables.
            Initialisations();
        }
    }
}
