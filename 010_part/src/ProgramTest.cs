/*
 * Console demo that builds two complex numbers with rational parts and prints them. It then prints
 * their sum, both differences and their product, shows the message of any exception, and waits for
 * Enter before exiting.
 */
using zenletix;
internal class ProgramTest {
    private static void Main(string[] args) {
        try {
            // 12/15 and 6/9 are reduced on construction, so z1 prints as 4/5 +i 2/3.
            Complexe z1 = new Complexe(new Rationnel(12, 15), new Rationnel(6, 9));
            System.Console.WriteLine("z1 = " + z1.ToString());
            Complexe z2 = new Complexe(new Rationnel(3, 5), new Rationnel(3, 4));
            System.Console.WriteLine("z2 = " + z2.ToString());
            Complexe z3 = z1 + z2;
            System.Console.WriteLine("z3 = z1+z2 : " + z3.ToString());
            z3 = z1 - z2;
            System.Console.WriteLine("z3 = z1-z2 : " + z3.ToString());
            z3 = z2 - z1;
            System.Console.WriteLine("z3 = z2-z1 : " + z3.ToString());
            z3 = z1 * z2;
            System.Console.WriteLine("z3 = z1*z2 : " + z3.ToString());
        } catch (System.Exception e) {
            System.Console.WriteLine(e.Message);
        }
        System.Console.ReadLine();
    }
}
