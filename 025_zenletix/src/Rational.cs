/*
 * Represents an exact fraction of two ints, which the constructor keeps with a positive
 * denominator and in lowest terms by calling Normalise and then Reduire. Reduire divides both
 * parts by their pgcd, or throws rationnelException on a zero denominator. The operators reduce
 * their operands in place, combine the parts and build the result through the same constructor.
 */
using System;

namespace zenletix
{
    class rationnelException : Exception
    {
        public rationnelException(string mess) : base(mess) {}
    }

    interface IRatio
    {
        void Reduire();
    }

    class Rationnel : IRatio
    {
        // Champs
        private int FNum;
        private int FDenom;

        // Méthodes
        private static int ppcm(int a, int b)
        {
            // Tries multiples of the smaller value until one divides by the larger; for 4 and 6, m
            // runs 4, 4, 8, 12 and the function returns 12.
            int Max = Math.Max(a, b),
                Min = Math.Min(a, b),
                m = Min;
    
            for (int i = 1; (i <= Max) & ((m % Max) != 0); m = Min * i++) ;
    
            return m;
        }

        public static int pgcd(int a, int b)
        {
            int aux;
            int Max = Math.Max(a, b),
                Min = Math.Min(a, b);
    
            // Euclid's algorithm: 18 and 12 give aux 6 then 0, returning 6. With a 0 argument, Max
            // % 0 throws, is caught, and the other value is returned, so 0/5 reduces to 0/1.
            try
            {
                do
                {
                    aux = Max % Min;
                    Max = Min;
                    Min = aux;
                } while (aux != 0);
            }
            catch (DivideByZeroException)
            {
            }
            return Max;
        }

        private void Normalise()
        {
            // Moves the sign to the numerator, so 3/-6 becomes -3/6 and then -1/2 after Reduire.
            if (FDenom < 0) { FDenom = FDenom * -1; FNum = FNum * -1; }
            Reduire();
        }

    	// Le constructeur a 2 paramètres, il appelle Normalise
    	public Rationnel (int a, int b)
        {
            FNum = a;
            FDenom = b;
            Normalise();
        }

        // Accesseurs
        public virtual int Num
        {
            get
            {
                return FNum;
            }
            set
            {
                FNum = value;
            }
        }

        public virtual int Denom
        {
            get
            {
                return FDenom;
            }
            set
            {
                // On zero, the denominator is set to 1 before throwing, so a caller that catches
                // still holds a nonzero denominator.
                if (value != 0) FDenom = value;
                else
                {
                    FDenom = 1;	// dénominateur par défaut
                    throw new rationnelException("Dénominateur nul (valeur 1 par défaut).");
                }
            }
        }

        // Methodes
        public void Reduire()
        {
            // Complexe checks TargetSite for this method's name, so renaming it changes the
            // messages Complexe reports.
            if (FDenom != 0)	// on travaille à dénom non nul (évidemment) !
            {
                int d = pgcd(Math.Abs(FNum), Math.Abs(FDenom));
                FNum = FNum / d;
                FDenom = FDenom / d;
            }
            else			// dénominateur nul, on génère l'exception
            {
                throw new rationnelException("Dénominateur nul (poursuite du calcul impossible).");
            }
        }

        public override string ToString()	// version affichant entre parenthèses les négatifs pour éviter toute confusion
        {
            if (FNum >= 0) return (FNum.ToString() + '/' + FDenom.ToString());
            else return ("(" + FNum.ToString() + '/' + FDenom.ToString() + ")");
        }

        // Opérations passant par la réduction (et renvoyant des rationnels normalisés)

        public static Rationnel operator +(Rationnel a, Rationnel b)
        {
            a.Reduire(); b.Reduire();
            // The fractions are brought to the least common denominator; for 1/4 + 1/6, m = 12, x
            // = 3, y = 2 and p = 5, giving 5/12.
            int m = ppcm(a.Denom, b.Denom),
                x = m / a.Denom,
                y = m / b.Denom,
                p = a.Num * x + b.Num * y,
                q = m;
            return new Rationnel(p, q);
        }

        public static Rationnel operator -(Rationnel a, Rationnel b)
        {
            a.Reduire(); b.Reduire();
            int m = ppcm(a.Denom, b.Denom),
                x = m / a.Denom,
                y = m / b.Denom,
                p = a.Num * x - b.Num * y,
                q = m;
            return new Rationnel(p, q);
        }

        public static Rationnel operator -(Rationnel a)
        {
            a.Reduire();
            return new Rationnel(- a.Num, a.Denom);
        }
    
        public static Rationnel operator *(Rationnel a, Rationnel b)
        {
            a.Reduire(); b.Reduire();
            int p = a.Num * b.Num,
                q = a.Denom * b.Denom;
            return new Rationnel(p, q);
        }

        public static Rationnel operator /(Rationnel a, Rationnel b)
        {
            int p = a.Num,
                q = b.Denom;

            a.Reduire(); b.Reduire(); // permettra détection des dénominateurs nuls

            // Multiplies by the reciprocal of b: 1/2 / 3/4 gives 4/6, reduced to 2/3. If b's
            // numerator is 0, q is 0 and the constructor throws.
            p = a.Num * b.Denom;
            q = a.Denom * b.Num;
            return new Rationnel(p, q);
        }
    }
} 
