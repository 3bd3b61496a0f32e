/// <summary>
/// Fraction of two ints kept with a positive denominator and reduced by gcd after construction;
/// arithmetic returns new instances.
/// </summary>
internal class Rationnel : IRatio {
    private int FNum;
    private int FDenom;
    private static int ppcm(int a, int b) {
        int c = System.Math.Max(a, b);
        int d = System.Math.Min(a, b);
        int e = d;
        // Tries multiples of the smaller value until one divides by the larger; for 5 and 15 this
        // gives 15. The loop gives up after about c steps.
        for (int f = 1; f <= c & !(e % c == 0); e = d * f) f++;
        return e;
    }
    private static int pgcd(int a, int b) {
        int c;
        int d = System.Math.Max(a, b);
        int e = System.Math.Min(a, b);
        try {
            do {
                // A zero smaller argument raises DivideByZeroException here; it is swallowed and
                // the larger value comes back, so gcd(0, 5) is 5.
                c = d % e;
                d = e;
                e = c;
            } while (c != 0);
        } catch (System.DivideByZeroException) {
        }
        return d;
    }
    private void Normalise() {
        // Moves any sign onto the numerator so the denominator stays positive, e.g. 3/-4 becomes
        // -3/4.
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
        // Setting Num or Denom does not reduce or move the sign; call Reduire afterwards.
        set {
            FNum = value;
        }
    }
    public virtual int Denom {
        get {
            return FDenom;
        }
        set {
            if (value != 0) FDenom = value; else {
                // The denominator is set to 1 before throwing, so the instance stays usable after
                // the exception.
                FDenom = 1;
                throw new rationnelException("Dénominateur nul (valeur 1 par défaut).");
            }
        }
    }
    public void Reduire() {
        if (FDenom != 0) {
            // A zero numerator gives gcd equal to the denominator, so 0/7 reduces to 0/1.
            int a = pgcd(System.Math.Abs(FNum), System.Math.Abs(FDenom));
            FNum /= a;
            FDenom /= a;
        } else throw new rationnelException("Dénominateur nul (poursuite du calcul impossible).");
    }
    public override string ToString() {
        return string.Concat((object)FNum.ToString(), (object)'/', (object)FDenom.ToString());
    }
    public static Rationnel operator +(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        // 4/5 + 3/5: the common denominator 5 gives 7/5; products can overflow int silently.
        int c = ppcm(a.Denom, b.Denom);
        int d = c / a.Denom;
        int e = c / b.Denom;
        int f = a.Num * d + b.Num * e;
        int g = c;
        return new Rationnel(f, g);
    }
    public static Rationnel operator -(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        int c = ppcm(a.Denom, b.Denom);
        int d = c / a.Denom;
        int e = c / b.Denom;
        int f = a.Num * d - b.Num * e;
        int g = c;
        return new Rationnel(f, g);
    }
    public static Rationnel operator -(Rationnel a) {
        a.Reduire();
        return new Rationnel(-a.Num, a.Denom);
    }
    public static Rationnel operator *(Rationnel a, Rationnel b) {
        a.Reduire();
        b.Reduire();
        int c = a.Num * b.Num;
        int d = a.Denom * b.Denom;
        return new Rationnel(c, d);
    }
    /// <summary>
    /// Dividing by a zero fraction makes the new denominator 0 and the constructor throws
    /// rationnelException.
    /// </summary>
    public static Rationnel operator /(Rationnel a, Rationnel b) {
        int c = a.Num;
        int d = b.Denom;
        a.Reduire();
        b.Reduire();
        c = a.Num * b.Denom;
        d = a.Denom * b.Num;
        return new Rationnel(c, d);
    }
}
