/// <summary>
/// Fraction of two ints that construction leaves with a positive denominator and in lowest terms.
/// Each operator reduces its operands in place and returns a new, normalised Rationnel. Reduction
/// divides by the greatest common divisor from pgcd, while addition and subtraction use the least
/// common multiple of the denominators from ppcm. A zero denominator makes Reduire throw
/// rationnelException, so construction with b = 0 fails. The Num and Denom setters change a field
/// without reducing.
/// </summary>
internal class Rationnel : IRatio {
    private int FNum;
    private int FDenom;
    private static int ppcm(int a, int b) {
        int Max = System.Math.Max(a, b);
        int Min = System.Math.Min(a, b);
        int m = Min;
        // Tries multiples of the smaller value until one divides by the larger; for 5 and 15 this
        // gives 15. The loop gives up after about Max steps.
        for (int i = 1; i <= Max & !(m % Max == 0); m = Min * i) i++;
        return m;
    }
    private static int pgcd(int a, int b) {
        int aux;
        int Max = System.Math.Max(a, b);
        int Min = System.Math.Min(a, b);
        // When Min is 0, as for a zero numerator, Max % Min throws and the catch returns Max:
        // pgcd(0, 7) = 7, so 0/7 reduces to 0/1.
        try {
            do {
                aux = Max % Min;
                Max = Min;
                Min = aux;
            } while (aux != 0);
        } catch (System.DivideByZeroException) {
        }
        return Max;
    }
    private void Normalise() {
        // Moves the sign to the numerator, so 3/-4 becomes -3/4 before reducing.
        if (FDenom < 0) {
            FDenom *= -1;
            FNum *= -1;
        }
        Reduire();
    }
    public Rationnel(int a, int b) {
        FNum = a;
        FDenom = b;
        Normalise();
    }
    public virtual int Num {
        get {
            return FNum;
        }
        set {
            FNum = value;
        }
    }
    public virtual int Denom {
        get {
            return FDenom;
        }
        set {
            // A zero is refused by setting the field to 1 and then throwing, so this setter never
            // leaves 0 in the field.
            if (value != 0) FDenom = value; else {
                FDenom = 1;
                throw new rationnelException("Dénominateur nul (valeur 1 par défaut).");
            }
        }
    }
    public void Reduire() {
        if (FDenom != 0) {
            // Absolute values keep the divisor positive and preserve the numerator's sign: -6/9
            // gives d = 3 and becomes -2/3.
            int d = pgcd(System.Math.Abs(FNum), System.Math.Abs(FDenom));
            FNum /= d;
            FDenom /= d;
        } else throw new rationnelException("Dénominateur nul (poursuite du calcul impossible).");
    }
    public override string ToString() {
        return string.Concat(FNum.ToString(), '/', FDenom.ToString());
    }
    public static Rationnel operator +(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        // For 2/3 + 3/4, m = 12, x = 4 and y = 3, so p = 17 and the result is 17/12.
        int m = ppcm(a.Denom, b.Denom);
        int x = m / a.Denom;
        int y = m / b.Denom;
        int p = a.Num * x + b.Num * y;
        int q = m;
        return new Rationnel(p, q);
    }
    public static Rationnel operator -(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        int m = ppcm(a.Denom, b.Denom);
        int x = m / a.Denom;
        int y = m / b.Denom;
        int p = a.Num * x - b.Num * y;
        int q = m;
        return new Rationnel(p, q);
    }
    public static Rationnel operator -(Rationnel a) {
        a.Reduire();
        return new Rationnel(-a.Num, a.Denom);
    }
    public static Rationnel operator *(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        // The products are not cross-reduced before building the result; the constructor reduces
        // them, so 4/5 * 3/4 = 12/20 becomes 3/5.
        int p = a.Num * b.Num;
        int q = a.Denom * b.Denom;
        return new Rationnel(p, q);
    }
    public static Rationnel operator /(Rationnel a, Rationnel b) {
        int p = a.Num;
        int q = b.Denom;
        a.Reduire();
        b.Reduire();
        p = a.Num * b.Denom;
        // A divisor with numerator 0 makes q = 0, which the constructor's Reduire rejects. A
        // negative divisor is handled by Normalise: (1/2)/(-3/4) gives 4/-6, then -2/3.
        q = a.Denom * b.Num;
        return new Rationnel(p, q);
    }
}
