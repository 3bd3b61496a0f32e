using zenletix;
internal class ProgramTest {
    /// <summary>
    /// 12/15 and 6/9 are printed reduced as 4/5 and 2/3, which shows that construction normalises
    /// them.
    /// </summary>
    private static void Main(string[] args) {
        try {
            Complexe a = new Complexe(new Rationnel(12, 15), new Rationnel(6, 9));
            System.Console.WriteLine("z1 = " + a.ToString());
            Complexe b = new Complexe(new Rationnel(3, 5), new Rationnel(3, 4));
            System.Console.WriteLine("z2 = " + b.ToString());
            Complexe c = a + b;
            System.Console.WriteLine("z3 = z1+z2 : " + c.ToString());
            c = a - b;
            System.Console.WriteLine("z3 = z1-z2 : " + c.ToString());
            c = b - a;
            System.Console.WriteLine("z3 = z2-z1 : " + c.ToString());
            c = a * b;
            System.Console.WriteLine("z3 = z1*z2 : " + c.ToString());
        } catch (System.Exception d) {
            System.Console.WriteLine(d.Message);
        }
        System.Console.ReadLine();
    }
    public ProgramTest() {
    }
}
