using System;
using zenletix;

namespace zenletix
{
    //la classe AutomateMicroLangage est héritière de la classe AEFDAbstr
    public class AutomateMicroLangage : AEFDAbstr
    {
        /// <summary>
        /// end must lie in 2..20, otherwise it falls back to fin (20). Note that 20 is outside
        /// table's first dimension, so reaching it ends the loop before any lookup at row 20.
        /// </summary>
        public AutomateMicroLangage(int end)
        {
            if ((end >= 2) && (end <= fin))
                EtatFinal = end;
            else
                EtatFinal = fin;
            FMot = sentinelle.ToString();
            init_table(); // remplissage de la table de transitions
        }

        /// <summary>
        /// This constructor leaves the table filled with zeros and EtatFinal at 0, so the first
        /// transition blocks.
        /// </summary>
        public AutomateMicroLangage()
        { }

        protected override void init_table()
        // initialisation de la table de transition 
        {
            // remplissage de la table
            // transition non valide => non (=0 aller dans l'état de blocage)
            for (int i = 0; i < fin; i++)
                for (int j = 0; j < 256; j++)
                    table[i, j] = non;

            // changement volontaire d'état sous conditions

            // état 2 au niveau des lettres minuscules
            for (char j = 'a'; j <= 'z'; j++)
            {
                table[2, j] = 5;
            }
            for (char j = 'a'; j <= 'z'; j++)
            {
                // état 3
                table[3, j] = 4;
            }

            // état 6
            for (char j = 'a'; j <= 'z'; j++)
            {
                table[6, j] = 7;
            }

            // état 8
            for (char j = 'a'; j <= 'z'; j++)
            {
                table[8, j] = 4;
            }
            // état 1 
            table[1, '['] = 2;
            // This is the only way to reach the final state: a ']' read while in state 2, between
            // instructions.
            table[2, ']'] = EtatFinal;
            table[2, 'E'] = 3;
            table[2, 'L'] = 3;
            // After a read or write target ("[Lx." ends in state 4), '.' returns to state 2 for
            // the next instruction.
            table[4, '.'] = 2;

            table[5, '='] = 6;

            table[7, '+'] = 8;
            table[7, '*'] = 8;
            table[7, '-'] = 8;
            table[7, '%'] = 8;
            table[7, '/'] = 8;
            // State 7 (a single variable after '=') accepts an operator (to state 8) or '.' to
            // finish a plain assignment.
            table[7, '.'] = 2;
        }

        /// <summary>
        /// Casting car to an index requires car &lt; 256; a character above that throws
        /// IndexOutOfRangeException. The trace goes to Console, which Lancer redirects to the file.
        /// </summary>
        protected override int transition(int q, char car)
        {
            Console.Write("(" + car + "," + q + ")");
            q = table[q, car];
            Console.WriteLine("--> " + q);
            return q;
        }

    }
}
