/*
 * Builds random arithmetic expression strings by recursive descent: expr joins terms with + or -,
 * terms join coeffs with * or /, coeffs join expos with ^, expos join factors with !, and a factor
 * is a digit, a lowercase letter or a parenthesized expr. Each level splits into two operands with
 * probability 1/4. Every generator appends to the shared sortie buffer, so ExpressArithm clears it
 * first.
 */
using System;

class GenererExpr {
    
    Random aleatoire = new Random();

    string sortie = "";

    private int Alea(int n) {
        // Next(n) yields 0..n-1, so the result is 1..n and Alea(9) never gives 0.
        return aleatoire.Next(n) + 1;
    }

    private void Cte() {
        int a = Alea(9);
        sortie += Convert.ToString(a);
    }
    private void identif() {
        // 96 + 1..26 spans 'a' to 'z'.
        char carac = (char) (96 + Alea(26)); 
        sortie = sortie + carac;
    }

    private void Nbr() {
        if (Alea(2) == 1) Cte(); else identif();
    }

    private void Oper_0() {
        if (Alea(2) == 1) sortie += "+"; else sortie += "-";
    }

    private void Oper_1() {
        if (Alea(2) == 1) sortie += "*"; else sortie += "/";
    }

    private void Oper_2() {
        sortie += "^";
    }

    private void Oper_3() {
        sortie += "!";
    }

    private void expos () {
        int a = Alea(4);
        if ((a<=3)&(a>=1)) facteur(); else {
            facteur();
            Oper_3();
            facteur();
        }
    }

    private void coeff () {
        int a = Alea(4);
        if ((a<=3)&(a>=1)) expos(); else {
            expos();
            Oper_2();
            expos();
        }
    }

    private void terme () {
        int a = Alea(4);
        if ((a<=3)&(a>=1)) coeff(); else {
            coeff();
            Oper_1();
            coeff();
        }
    }

    private void expr () {
        int a = Alea(4);
        if ((a<=3)&(a>=1)) terme(); else {
            terme();
            Oper_0();
            terme();
        }
    }

    private void facteur () {
        int a = Alea(4);
        // condition proba 0.75 <=> a <= 3
        if ((a <= 3)&(a>=1)) Nbr(); else {
            // Each expr yields on average 1.25^4 ≈ 2.44 factors, each nesting with probability
            // 1/4, about 0.61 new exprs, so recursion ends.
            sortie += "(";
            expr();
            sortie += ")";
        }
            
    }
    
    public string ExpressArithm() {
        sortie = "";     // Vider le buffer
        expr();
        return sortie;
    }

}

class Test {
   
   public static void Main(string[] args) {
      GenererExpr generateur = new GenererExpr();
      // Prints 14 expressions, i from 1 to 14.
      for(int i=1; i<15; i++)
            Console.WriteLine(i + " : " + generateur.ExpressArithm());
      Console.ReadLine();
    }
}
