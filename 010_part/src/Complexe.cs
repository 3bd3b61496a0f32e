/// <summary>
/// Complex number whose real and imaginary parts are Rationnel values. Addition, subtraction and
/// multiplication are built from the Rationnel operators, and the result is a new Complexe made
/// from the two computed parts. Each arithmetic operator and the four-int constructor catch
/// rationnelException and rethrow it as complexeException. The message depends on the name of the
/// method that threw: Reduire gives the could-not-be-reduced text, and any other method gives the
/// zero-denominator text. The Rationnel operators reduce their operands in place, so an operation
/// can rewrite the parts stored in a and b into lowest terms. ToString writes the real part, then "
/// +i ", then the imaginary part, as in 4/5 +i 2/3.
/// </summary>
internal class Complexe {
    private Rationnel Freel;
    private Rationnel Fimag;
    public Complexe(Rationnel x, Rationnel y) {
        Reel = x;
        Imag = y;
    }
    public Complexe(int x1, int y1, int x2, int y2) {
        try {
            // The Rationnel constructor reduces at once, so a zero y1 or y2 is reported from
            // Reduire and gives the could-not-be-reduced message.
            Reel = new Rationnel(x1, y1);
            Imag = new Rationnel(x2, y2);
        } catch (rationnelException e) {
            if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
        }
    }
    public virtual Rationnel Reel {
        get {
            return Freel;
        }
        set {
            Freel = value;
        }
    }
    public virtual Rationnel Imag {
        get {
            return Fimag;
        }
        set {
            Fimag = value;
        }
    }
    public override string ToString() {
        return Freel.ToString() + " +i " + Fimag.ToString();
    }
    public static Complexe operator +(Complexe a, Complexe b) {
        Rationnel x1, y1, x2, y2, x, y;
        try {
            x1 = a.Reel;
            y1 = a.Imag;
            x2 = b.Reel;
            y2 = b.Imag;
            // The parts are combined one by one: with z1 = 4/5 + 2/3 i and z2 = 3/5 + 3/4 i, x =
            // 7/5 and y = 17/12.
            x = x1 + x2;
            y = y1 + y2;
        } catch (rationnelException e) {
            if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
        }
        return new Complexe(x, y);
    }
    public static Complexe operator -(Complexe a, Complexe b) {
        Rationnel x1, y1, x2, y2, x, y;
        try {
            x1 = a.Reel;
            y1 = a.Imag;
            x2 = b.Reel;
            y2 = b.Imag;
            // Operand order matters: z1 - z2 gives 1/5 and -1/12, while z2 - z1 gives -1/5 and
            // 1/12.
            x = x1 - x2;
            y = y1 - y2;
        } catch (rationnelException e) {
            if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
        }
        return new Complexe(x, y);
    }
    /// <summary>
    /// (x1 + y1 i)(x2 + y2 i) = (x1x2 - y1y2) + (x1y2 + x2y1)i; with z1 = 4/5 + 2/3 i and
    /// z2 = 3/5 + 3/4 i this gives -1/50 + 1 i.
    /// </summary>
    public static Complexe operator *(Complexe a, Complexe b) {
        Rationnel x1, y1, x2, y2, x, y;
        try {
            x1 = a.Reel;
            y1 = a.Imag;
            x2 = b.Reel;
            y2 = b.Imag;
            x = x1 * x2 - y1 * y2;
            y = x1 * y2 + x2 * y1;
        } catch (rationnelException e) {
            if (e.TargetSite.Name == "Reduire") throw new complexeException("Un coefficient rationnel n'a pas pu être réduit (denom = 0).");
            throw new complexeException("Impossible d'affecter un rationnel à dénominateur 0.");
        }
        return new Complexe(x, y);
    }
}
