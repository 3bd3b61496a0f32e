using System;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Fenêtre de construction d'IHM de l'éditeur, ouverte par "- IHM" : elle génère dans
    /// l'éditeur le programme C# d'une fenêtre.
    /// </summary>
    public class FormRad : Form
    {
        private RichTextBox editeur;
        private WinFormEdiCompile edi;

        public FormRad(RichTextBox editeur, WinFormEdiCompile edi)
        {
            this.editeur = editeur;
            this.edi = edi;
            this.Text = "Construction d'une IHM";
        }
    }
}
