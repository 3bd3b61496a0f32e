namespace zenletix
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Très basic Editeur Compilateur d'un programme C#
    /// </summary>
    public partial class WinFormEdiCompile : Form
    {
        /// <summary>
        /// observer les déplacements du curseur; garder les infos ligne, colonne, car
        /// </summary>
        private void info_Caret()
        {
            // SelectionStart is a zero-based character index into the whole text, counting line
            // breaks, so it serves as both the absolute position and the base for the column.
            int rangCar = this.richTextBoxEditeur.SelectionStart;
            this.numLigneActive = richTextBoxEditeur.GetLineFromCharIndex(rangCar);
            this.rangCharCurrentLine = richTextBoxEditeur.GetFirstCharIndexOfCurrentLine();
            // Column is the offset from the first character of the caret's line; with the caret at
            // index 57 and its line starting at 50, colonne is 7 and the label shows "Col : 8".
            int colonne = rangCar - rangCharCurrentLine;
            // The labels are one-based while the RichTextBox indices are zero-based, hence the +1
            // on line, column and character.
            this.toolStripLabelLigne.Text = "Ligne : " + Convert.ToString(richTextBoxEditeur.GetLineFromCharIndex(rangCar) + 1);
            this.toolStripLabelCol.Text = "Col : " + Convert.ToString(colonne + 1);
            this.toolStripLabelChar.Text = "Car : " + Convert.ToString(rangCar + 1);
        }

        /// <summary>
        /// Cadrer la première ligne du texte d'entrée
        /// </summary>
        /// <param name="numCurrentChar"></param>
        private void cadrerFirstLigne(int numCurrentChar)
        {
            // Runs at most once: lignesCadrees is set at the end and nothing here clears it.
            if (!this.lignesCadrees)
            {
                // Index of the character shown at the top-left corner, i.e. the first visible
                // character.
                int rangPremierCarVisible = richTextBoxEditeur.GetCharIndexFromPosition(new Point(0, 0));

                // Read the selection length before the selection is moved, since moving it to the
                // top resets it.
                int numLettreSelection = richTextBoxEditeur.SelectedText.Length;
                // désactiver pour se positionner en haut
                this.richTextBoxEditeur.Enabled = false;
                richTextBoxEditeur.SelectionStart = rangPremierCarVisible;
                richTextBoxEditeur.SelectionLength = 0;
                richTextBoxEditeur.ScrollToCaret();

                // revenir à la sélection
                richTextBoxEditeur.SelectionStart = numCurrentChar;
                // Restores the caret and the earlier selection length after the scroll, so the
                // user's selection survives the framing.
                richTextBoxEditeur.SelectionLength = numLettreSelection;
                this.richTextBoxEditeur.Enabled = true;
                richTextBoxEditeur.Focus();

                this.lignesCadrees = true;
            }
        }

        /// <summary>
        /// annuler numérotation; idempotent
        /// </summary>
        private void denumeroterLignes()
        {
            // Collapsing the first panel hides the line-number margin without clearing it, so
            // calling this twice has no further effect.
            splitContainerNum.Panel1Collapsed = true;
        }
        /// <summary>
        /// activer l'affichage des lignes;idempotent
        /// </summary>
        internal void numeroterLignes()
        {
            // Lines.Length is 0 for empty text; the margin is then emptied and still shown.
            int nbLignes = richTextBoxEditeur.Lines.Length;
            // Rebuilt from scratch so the numbers always match the current line count, one
            // number per line.
            richTextBoxLignes.Text = "";
            if (nbLignes != 0)
            {
                for (int i = 1; i <= nbLignes; i++)
                    richTextBoxLignes.AppendText(Convert.ToString(i) + "\n");
            }
            splitContainerNum.Panel1Collapsed = false;
        }

        /// <summary>
        /// gérer l'activation de la numérotation des lignes
        /// </summary>
        private void changerNumLignes()
        {
            // Only isNumerotation decides the direction; it is not changed here.
            if (this.isNumerotation)
                this.denumeroterLignes();
            else
                this.numeroterLignes();
        }


        /// <summary>
        /// <br/>
        /// réinitialiser la sélection du texte à zéro <br/>
        /// et ramener le texte en position à la ligne 1
        /// </summary></br>
        /// <param name="RichT">RichTextBox source</param>
        private void resetTexte(RichTextBox RichT)
        {
            RichT.SelectionStart = 0;
            RichT.SelectionLength = 0;
            RichT.ScrollToCaret();
        }
        /// <summary>
        /// remettre le zoom à 100%
        /// </summary>
        /// <param name="RichT">RichTextBox source </param>
        private void resetZoom(RichTextBox RichT)
        {
            RichT.ZoomFactor = 1F;
            // Reads the factor back instead of assuming 100, so the label shows the value the
            // control applied.
            int intZoom = (int)(RichT.ZoomFactor * 100f);
            this.toolStriplabelZoom.Text = Convert.ToString(intZoom) + "%";
        } // resetZoom()
        /// <summary>
        /// <br/>mots clés du langage C# </br>
        /// </summary>
        private static string[] tkeyWords = new string[] { "namespace", "using", "static", "break", "checked", "unchecked", "sealed", "event", "public", "private", "protected","class", "delegate", "abstract", "const", "int", "double", "float", "bool", "long", "interface",  "readonly", "short", "enum", "char", "string", "void", "byte", "object", "decimal", "null", "return", "if",  "while", "do", "struct", "goto", "typeof", "unsafe", "lock", "for", "foreach", "in", "switch", "out", "ref", "continue", "virtual", "override", "case", "else", "console", "throw", "is", "as", "params",  "stackalloc", "yield", "base", "true", "false", "this", "new", "get", "set", "operator", "explicit",  "implicit", "try", "catch", "partial", "internal", "default", "where", "define", "endif", "region", "endregion" };
        /// <summary>
        /// tableau de bornes de lexème
        /// </summary>
        private static char[] tfinLexemes = new char[] { '(', '+', '-', ')', '{', 
            ' ', ';', '=','!','/', '%', '>','<', '.','[','\u0004' };

    } // WinFormEdiCompile
} // namespace
