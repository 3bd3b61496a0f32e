/*
 * Models a complex number with Rationnel real and imaginary parts, and adds, subtracts and
 * multiplies such numbers through Rationnel's operators. Each operation computes the new parts
 * inside a try block. It turns any rationnelException into a complexeException whose message
 * depends on which method threw, then wraps the parts in a new Complexe.
 */
using System;

namespace zenletix
{
    class complexeException : Exception
    {
        public complexeException(string mess) : base (mess) {}
    }

    class Complexe
    {
        // Champs
        private Rationnel Freel, Fimag;

        // Constructeur
        public Complexe(Rationnel x, Rationnel y)
        {
            Reel = x;
            Imag = y;
        }

        /// <summary>
        /// Each Rationnel constructor reduces at once, so a y1 or y2 equal to 0 fails here through
        /// Reduire and reaches the catch below.
        /// </summary>
        public Complexe(int x1, int y1, int x2, int y2)
        {
            try
            {
                Reel = new Rationnel(x1, y1);
                Imag = new Rationnel(x2, y2);
            }
            catch (rationnelException e) // relaie
            {
            	// TargetSite is the method that threw the caught exception; any method other than
            	// Reduire gets the second message.
            	if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            	
            	// sinon c'est que l'affectation à denom de rationnel était mal faite
            	throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
            }
        }

        // Accesseurs
        public virtual Rationnel Reel
        {
            get
            {
                return Freel;
            }
            set
            {
                Freel = value;
            }
        }
    
        public virtual Rationnel Imag
        {
            get
            {
                return Fimag;
            }
            set
            {
                Fimag = value;
            }
        }

        // Méthodes
        public override string ToString()
        {
        	// Rationnel.ToString puts negative parts in parentheses, so 1/2 and -1/3 print as "1/2
        	// +i.(-1/3)".
        	return Freel.ToString() + " +i." + Fimag.ToString();
        }

        // Opérations
        public static Complexe operator +(Complexe a, Complexe b)
        {
            Rationnel x1, y1, x2, y2, x, y;

            try
            {
                x1 = a.Reel;
                y1 = a.Imag;
                x2 = b.Reel;
                y2 = b.Imag;

				// Rationnel operators reduce their operands in place, so the parts of a and b are
				// left reduced after this call.
				x = x1 + x2;
				y = y1 + y2;
            }
            catch (rationnelException e) // relaie
            {
            	if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            	
            	// sinon c'est que l'affectation à denom de rationnel était mal faite
            	throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
            }

            return new Complexe(x, y);
        }

        public static Complexe operator -(Complexe a, Complexe b)
        {
            Rationnel x1, y1, x2, y2, x, y;

            try
            {
                x1 = a.Reel;
                y1 = a.Imag;
                x2 = b.Reel;
                y2 = b.Imag;

				// The parts are subtracted separately: (1/2 + i.1/3) - (1/4 + i.1/3) gives 1/4 +
				// i.0/1, since the zero imaginary part reduces to 0/1.
				x = x1 - x2;
				y = y1 - y2;
            }
            catch (rationnelException e) // relaie
            {
            	if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            	
            	// sinon c'est que l'affectation à denom de rationnel était mal faite
            	throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
            }

            return new Complexe(x, y);
        }

        public static Complexe operator *(Complexe a, Complexe b)
        {
            Rationnel x1, x2, y1, y2, x, y;
    
            try
            {
                x1 = a.Reel;
                y1 = a.Imag;
                x2 = b.Reel;
                y2 = b.Imag;
    
                // (x1 + i.y1)(x2 + i.y2) expands to (x1.x2 - y1.y2) + i(x1.y2 + x2.y1) because i
                // squared is -1; for example (1+2i)(3+4i) gives 3-8 = -5 and 4+6 = 10, so -5+10i.
                x = x1 * x2 - y1 * y2;
                y = x1 * y2 + x2 * y1;
            }
            catch (rationnelException e) // relaie
            {
            	if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            	
            	// sinon c'est que l'affectation à denom de rationnel était mal faite
            	throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
            }

            return new Complexe(x, y);
		}            
    }
}
