using System;
using zenletix;
using System.Windows.Forms;

namespace zenletix
{
	// spécialisation des méthodes abstraites de la classe InterpreteurAbstr pour manipuler l'Interface Humain <-> Machine
    class InterpreteurIHM : InterpreteurAbstr
    {
        private FInterprete ficheIhm;


        public InterpreteurIHM(int end, FInterprete formulaire) : base(end)  { ficheIhm = formulaire; }
        public InterpreteurIHM() { }

        protected override void Lire(char symb, out int x)
        {
            // A new dialog is opened for each read, and disposed once its text is read. The call
            // blocks until it is closed.
            ficheIhm.formSaisie = new FEntree();
            ficheIhm.formSaisie.labelEntree.Text = "Entrez " + symb + " : ";
            ficheIhm.formSaisie.ShowDialog(ficheIhm);
            // Convert.ToInt32 throws FormatException or OverflowException on input that is not a
            // valid integer, and that stops Exec part way through.
            x = Convert.ToInt32(ficheIhm.formSaisie.textBoxEntree.Text);
            ficheIhm.formSaisie.Dispose();
        }

        protected override void Ecrire(char symb, int x)
        {
            // "\r\n" puts each written value on its own line in the TextBox.
            ficheIhm.textBoxResult.AppendText(">> " + symb + " = " + x + "\r\n");
        }
    }
}
