using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;                        //pour acces au fichier Cs.txt
using System.Drawing;

namespace zenletix
{
    class Indenteur
    {
        #region Declarations

        private RichTextBox             RichTexte;
        private ToolStripProgressBar    ProgressIndentBarre;        
        public static int               indentPixels = 20;
        
        private String                  Delimiteurs = "[]',?:; ()<>,/+-*=^!%&|{}@\"$\\#€§\t";
        private String                  lettresMin = "abcdefghijklmnopqrstuvwxyz";
        private String                  lettresMaj = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private String                  lettresAccent = "éàèùâîêçäüïë_";
        private String                  chiffres = "0123456789";
        private String                  LineFeed = Convert.ToString('\n');
        private String                  sentinelle = Convert.ToString('\u0004');           //EOT
        private String                  LettreChiffre;         //est un union des chaines ci-dessus
        
        //initialisations 
        public  String                  NomFichierLang = @"Langages/Cs.txt";
        
        private Boolean                 PartDeclaration;
        private Boolean                 AcceptIndent;
        private Boolean                 MultiEnCours;
        private Boolean                 ChaineEnCours;
        private Boolean                 CommentEncours;

        private int                     PosIndent;
        private int                     NiveauDefautFermeture;
        private int                     PosCommMulti;

        private Stack<int>              PileIndent;
        private Stack<int>              PileBlocs;
        private List<infoLigne>         ListeFirstKeyLine;              //pour garder le mot  clé de chaque ligne
        private infoLigne               infoLn;

        //mots pour Split
        private List<CategLexeme>       EnsMotdeCoupe;
        //liste mots clés
        public Langage                  LangageEnCours;
        public String                   strTabul;

        //variables de travail communes
        private String                  Ligne;
        private int                     RangRelatif;
        private String                  Mot;
        private String                  SuiteLigne;
        private int                     rang;
        private int                     RangPrec;
        private String                  motRelatif = "";
        private MotsLimites             TypeMot = MotsLimites.autre;
        private CategLexeme             TypeBloc = CategLexeme.isRien;
        private char[]                  tabuls = new char[] { ' ', '\t' };
        private MotsLimites             MotIs = MotsLimites.autre;
        private CategLexeme             MotIsBloc = CategLexeme.isRien;
        #endregion 
        #region enumerations
        public enum                     CategLexeme
        {
            isRien,                                 
            isStartBloc,
            isEndBloc,
            isParagraphe,
            isAlinea,
            isTeteBloc,
            isMilieuInstrStruct,
            isDebutDefautFermeture,
            isFinDeLigne,
            isMilieuDefautFermeture,
            isDebutDefautFermetureCompos,
            isDebutInstrStruct,
            isEndInstrStruct,
            IsStartComment,
            IsEndComment,
            IsComment,
            isChaine,
            isDebutParagrapheTry,
            isMilieuParagrapheTry,
            isAsLignePrec,
            isDelimit,
            isVide
        };
        public enum                     MotsLimites
        {
            autre,                      //pour le reste des cas
            IsCommentMono,              //pour commentaire mono ligne
            IsStartCommentMulti,        // pour debut de commentaire multi ligne
            IsEndCommentMulti,
            IsStartChaine,              // pour les chaines de caractères délimitées par des guillemets
            IsEndChaine,
            isSentinelle
        };
        #endregion
       
        #region constructor
        public Indenteur(String chemin, RichTextBox Texte, ToolStripProgressBar ProgressBar)        
        {
            //constitution de alphabetique pour TraitPropositionliste
            LettreChiffre = lettresMin + lettresMaj + lettresAccent + chiffres;
            //constitution des listes mots clés
            LangageEnCours = new Langage(chemin + NomFichierLang);

            RichTexte = Texte;
            ProgressIndentBarre = ProgressBar;

            MultiEnCours = false;
            ChaineEnCours = false;
            RAZPileIndent();
            RAZPileBlocs();
            AcceptIndent = true;
            PartDeclaration = true;
            NiveauDefautFermeture = 0;
            ListeFirstKeyLine = new List<infoLigne>(2000);
            strTabul=" ";
            EnsMotdeCoupe = new List<CategLexeme>();
            EnsMotdeCoupe.Add(CategLexeme.isFinDeLigne);
            EnsMotdeCoupe.Add(CategLexeme.isMilieuInstrStruct);
            EnsMotdeCoupe.Add(CategLexeme.isStartBloc);
            EnsMotdeCoupe.Add(CategLexeme.isEndInstrStruct);
            EnsMotdeCoupe.Add(CategLexeme.isMilieuDefautFermeture);
            EnsMotdeCoupe.Add(CategLexeme.isEndBloc);
            EnsMotdeCoupe.Add(CategLexeme.isTeteBloc);
            EnsMotdeCoupe.Add(CategLexeme.IsStartComment);
            EnsMotdeCoupe.Add(CategLexeme.IsEndComment);
            EnsMotdeCoupe.Add(CategLexeme.IsComment);
        }
        #endregion
        #region Gestion de la pile d'indentation
        /// <summary>
        /// RAZ Pile Indent
        /// </summary>
        private void RAZPileIndent()
        {
            PileIndent = new Stack<int>();
            PosIndent = 0;
            PileIndent.Push(PosIndent);
        }
        /// <summary>
        /// RAZ Pile Bloc
        /// </summary>
        private void RAZPileBlocs()
        {
            PileBlocs = new Stack<int>();
            PosIndent = 0;
            PileBlocs.Push(PosIndent);
        }
        /// <summary>
        /// depile tous les marqueurs -1, ainsi que  1st elem apres le dernier -1
        /// </summary>
        private void DepileNextMarkBloc()
        {
            // Count below 3 means only the base entry and at most one mark remain, so nothing is
            // popped.
            if (PileBlocs.Count >= 3)
            {
                if (PileBlocs.Peek() == -1)                     
                    PileBlocs.Pop();
                else
                {
                    // Each entry popped is an unbraced construct that ends here, so the level goes
                    // down with it; the loop stops at the mark or at two entries.
                    while ((PileBlocs.Peek() != -1) & (PileBlocs.Count >= 3))
                    {
                        PileBlocs.Pop();
                        NiveauDefautFermeture--;
                    }
                    // Removes the -1 mark itself, or, if two entries are left, the entry above the
                    // base.
                    PileBlocs.Pop();                    
                }
            }
        }
        #endregion
        #region accessoire pour indexer les mots clés de chaque ligne

        /// <summary>
        /// stocke la 1ere categlexeme de chaque ligne
        /// </summary>
        /// <param name="NumLigne"></param>
        private void StockKeyLine(Int32 NumLigne)
        {
            MotsLimites IsMot=MotsLimites.autre;
            String Mot="";
            String Ln;
            int pos=0;
            CategLexeme TypeBloc=CategLexeme.isRien;

            CommentEncours=false;
            ChaineEnCours=false;

            // Only trailing spaces are removed; leading blanks stay, so a key word must start the
            // line to be found.
            Ln = RichTexte.Lines[NumLigne].TrimEnd(' ');            //car de remplissage
            //boucle de cycle pour extraire les mots en debut de ligne
            if (Ln.Length == 0)                                    //ligne vide
            {
                // An empty line is stored with the sentinel as key word, which is also why
                // KeyWord[0] never fails on it.
                infoLn = new infoLigne(sentinelle, CategLexeme.isVide);
                ListeFirstKeyLine.Add(infoLn);
            }
            else
            {
                pos = 0;
                ExtraitMot(Ln, ref pos, ref Mot, ref IsMot, ref TypeBloc);
                // A while line that holds a ';' closes a do block, so it is stored as a block end.
                if ((Mot == "while") && (Ln.IndexOf(';') != -1))
                    TypeBloc = CategLexeme.isEndBloc;
                else if (TypeBloc == CategLexeme.isRien)
                            TypeBloc = LangageEnCours.RechercherCode(Mot);
                infoLn = new infoLigne(Mot, TypeBloc);
                // Lines are overwritten by index, since cutting can revisit a line already
                // recorded.
                if (NumLigne < ListeFirstKeyLine.Count)
                    ListeFirstKeyLine[NumLigne] = infoLn;
                else
                    ListeFirstKeyLine.Add(infoLn);
            }
        }

        /// <summary>
        /// extrait les "mots limites" de chaque ligne sans aller au delà du dernier index de la
        /// sauf si delimitration par "" 
        /// </summary>
        /// <param name="Ligne"> la ligne en cours</param>
        /// <param name="numcar">le compteur en cours</param>
        /// <param name="Mot">le mot extrait</param>
        /// <param name="IsMot">le type du mot extrait</param>
        private void ExtraitMot(String Ligne, ref int numcar, ref String Mot, ref MotsLimites IsMot, ref CategLexeme TypeBloc)
        {
            // The sentinel marks the end of the line, so look-ahead at index j reads it and does
            // not go out of range.
            Ligne = Ligne + sentinelle;                                 //car de remplissage            
            int j;


            //definition d'un mot limite en C# est : "[", "]", "(", ")", "/" , "*", "`", "´", "%", "*", "+", "-"
            //" ", ".", "'", ";", ",", "\", espace                                                
            //les index On est sur le 1ier


            j = numcar;
            Mot = Convert.ToString(Ligne[j]);
            TypeBloc = CategLexeme.isRien;
            // Reaching the sentinel means the line is used up; numcar is not moved, so callers
            // must stop on isSentinelle.
            if (Mot == sentinelle)                                  //fin de ligne : cas particulier 
            {
                IsMot = MotsLimites.isSentinelle;
                TypeBloc = CategLexeme.isVide;
            }
            else
            {
                if (Delimiteurs.IndexOf(Ligne[j]) != -1)        //c'est un mot limite, il va être extrait
                {
                    TypeBloc = LangageEnCours.RechercherCode(Mot);
                    // A quote inside a multi-line comment does not open or close a string.
                    if ((TypeBloc == CategLexeme.isChaine) && (!MultiEnCours))
                    {
                        if (ChaineEnCours)                 // chaine en cours et guillemet
                        {
                            IsMot = MotsLimites.IsEndChaine;
                            ChaineEnCours = false;
                        }
                        else                                
                        {
                            IsMot = MotsLimites.IsStartChaine;
                            ChaineEnCours = true;
                        }
                        j++;
                    }
                    else if (TypeBloc == CategLexeme.IsComment)
                    {
                        if (!ChaineEnCours)
                        {
                            IsMot = MotsLimites.IsCommentMono;
                        }
                        else
                            IsMot = MotsLimites.autre;
                        j++;
                    }
                    else if (TypeBloc == CategLexeme.IsStartComment)
                    {                        
                        if (!ChaineEnCours)
                        {
                            IsMot = MotsLimites.IsStartCommentMulti;
                        }
                        else
                            IsMot = MotsLimites.autre;
                        j++;
                    }
                    else if (TypeBloc == CategLexeme.IsEndComment)
                    {
                        IsMot = MotsLimites.IsEndCommentMulti;
                        j++;
                    }
                    else 
                    {
                        j++;
                        // Checks for two-character comment marks; a lone '/' or '*' stays a
                        // one-character word.
                        if ((j <= Ligne.Length) && (Ligne[j - 1] == '/'))                        
                        {
                            if (Ligne[j] == '/')
                            {
                                Mot = "//";
                                if (!ChaineEnCours)
                                {
                                    IsMot = MotsLimites.IsCommentMono;
                                    TypeBloc = CategLexeme.IsComment;
                                    CommentEncours = true;
                                }
                                else
                                    IsMot = MotsLimites.autre;      //si guillemet ouvert, ne compte pas 
                                j++;
                            }
                            else if (Ligne[j] == '*')
                            {
                                Mot = "/*";
                                if (!ChaineEnCours)
                                {
                                    IsMot = MotsLimites.IsStartCommentMulti;
                                    TypeBloc = CategLexeme.IsStartComment;
                                    CommentEncours = true;
                                }
                                else
                                    IsMot = MotsLimites.autre;
                                j++;
                            }
                            else
                                Mot ="/";
                        }
                        else if ((j <= Ligne.Length) && (Ligne[j - 1] == '*'))
                        {
                            if (Ligne[j] == '/')
                            {
                                Mot = "*/";
                                if (!ChaineEnCours)
                                {
                                    IsMot = MotsLimites.IsEndCommentMulti;
                                    TypeBloc = CategLexeme.IsEndComment;
                                    CommentEncours = false;
                                }
                                else
                                    IsMot = MotsLimites.autre;
                                j++;
                            }
                            else
                                Mot = "*";
                        }
                        else if (TypeBloc == CategLexeme.isRien)
                            TypeBloc = CategLexeme.isDelimit;
                        //saute les blancs
                        while ((j<=Ligne.Length) && (Ligne[j] == ' '))     //saute les blancs
                                j++;
                    }
                }
                else//ajoute les mots, puis mot limite termine
                {
                    // Runs of letters, digits and dots form one word; other characters that are
                    // not delimiters are skipped and not added to the word.
                    j = numcar + 1;
                    while (j <= Ligne.Length - 1)
                    {
                        if (Delimiteurs.IndexOf(Ligne[j]) != -1)   //peut etre delimité par espace, 
                        {
                            break;
                        }
                        //analyse uniquement lettre et chiffre, sauvegarde en plus le point
                        if ((LettreChiffre + ".").IndexOf(Ligne[j]) != -1)
                            Mot = Mot + Ligne[j].ToString();
                        j++;
                    }
                }
                //si caractère de fin de ligne avec fin de lignepasse, mettent l'index à longueur +1 de la ligne
                numcar = j;
            }
                 return;
        }
    #endregion
    #region Utilitaires
        /// <summary>
        /// Met le caret au debut de la ligne concernée
        /// </summary>
        /// <param name="NumLigne"></param>
        private void SetCaretFirstPos(Int32 NumLigne)
        {
            int pos;
            int FirstChars;

            pos = RichTexte.GetFirstCharIndexFromLine(NumLigne);                    // Get index of 1st char in line
            FirstChars = FirstChar(NumLigne);                                       //return nb blanks
            // FirstChar returns a count of blanks; the caret is put one character before the first
            // non-blank character.
            if (FirstChars > 0)
                pos = pos + FirstChars - 1;       //Not if blanks at col 1
            RichTexte.SelectionStart = pos;                                             //assume at col 1
            RichTexte.ScrollToCaret();
        }
        
        /// <summary>
        /// Retourne l'index du premier caractère qui n'est pas blanc 
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <returns></returns>
        private Int32 FirstChar(Int32 NumLigne)
        {
            Int32 i=0, n;
            String L;

            L = RichTexte.Lines[NumLigne];
            n = L.Length;
            if (n == 0) i=0;
            else if (L[0] != ' ')   //premier char 
                    i = 0;
                else
                    {
                        i=0;
                        // For a line made only of spaces, this returns the line length.
                        for ( ; i < n; i++) if (L[i] != ' ') break;                    
                    }
            return  i;
        }
        #endregion
        #region SetIndent Tab

        /// <summary>
        /// Retrait en pixels des lignes sélectionnées. Le RichTextBox de Mono ignore son
        /// SelectionIndent : le retrait est écrit en espaces de tête, 4 par pas d'indentPixels,
        /// et relu depuis eux.
        /// </summary>
        private Int32 SelectionIndent
        {
            get { return FirstChar(RichTexte.GetLineFromCharIndex(RichTexte.SelectionStart)) / 4 * indentPixels; }
            set
            {
                int debut = RichTexte.SelectionStart;
                int fin = RichTexte.GetLineFromCharIndex(debut + RichTexte.SelectionLength);
                int blancs = value / indentPixels * 4;
                for (int n = RichTexte.GetLineFromCharIndex(debut); n <= fin; n++)
                {
                    int avant = FirstChar(n);
                    if (avant == blancs) continue;
                    RichTexte.Select(RichTexte.GetFirstCharIndexFromLine(n), avant);
                    RichTexte.SelectedText = new String(' ', blancs);
                    RichTexte.SelectionLength = 0;          // Mono : recale la sélection après le remplacement
                }
                RichTexte.Select(debut, 0);
            }
        }

        /// <summary>
        /// Calcule l'indentation d'une ligne
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <returns></returns>      
        private Int32 GetPosIndent(Int32 NumLigne)
        {
            Int32 SaveStart;

            SaveStart = RichTexte.SelectionStart;      // Save current pos

            //sélectionne la ligne et calcule l'indentation
            RichTexte.SelectionStart=
            RichTexte.GetFirstCharIndexFromLine(NumLigne);
            RichTexte.SelectionLength = 0;
            // SelectionIndent is in pixels; dividing by indentPixels (20) gives steps, so 45 px
            // reads as 2.
            Int32 RetrieveTabul = SelectionIndent;

            // The caret is put back, so reading an indent does not move the current selection.
            RichTexte.SelectionStart = SaveStart;
            return RetrieveTabul / indentPixels;      //return nb of #indentPixels
            //RetrieveTabul nombre de points pour une indentation
            //indentPixels nombre de point par tabulation
        }

        /// <summary>
        /// Propose l'indentation pour une ligne
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="nbr"></param>
        private void DecalageTAB(Int32 NumLigne, Int32 nbr)
            {
                RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);
                RichTexte.SelectionLength = 0;
                // A zero-length selection at the line start sets the indent of that whole
                // paragraph.
                SelectionIndent = nbr * indentPixels;
            }

        /// <summary>
        /// aligne des paragraphes multilignes ou uniligne
        /// </summary>
        /// <param name="Debut"></param>
        /// <param name="Fin"></param>
        /// <param name="tabuler"></param>
        private void AlignerPargrf(int Debut, int Fin, bool tabuler)
        {      
            int Indent;
            int pos;

            Indent = GetPosIndent(Debut);
            if (Fin > Debut)
            {
                if (tabuler)
                {
                    // When tabulating, the first line takes the previous line's indent, and the
                    // lines after it are given that same indent.
                    AjusteLigneOnPrecTAB(Debut);
                    pos = RichTexte.GetFirstCharIndexFromLine(Debut + 1);
                    Indent = GetPosIndent(Debut);
                }
                else
                    pos = RichTexte.GetFirstCharIndexFromLine(Debut);
                int posfin = RichTexte.GetFirstCharIndexFromLine(Fin + 1);
                RichTexte.SelectionStart = pos;
                // On the last line there is no next line start, so the selection ends at the end
                // of that line's text.
                if (Fin < RichTexte.Lines.Length - 1)
                    RichTexte.SelectionLength = posfin - pos;
                else
                {
                    Int32 indpos = RichTexte.GetFirstCharIndexFromLine(Fin);
                    Int32 endlin = RichTexte.Lines[Fin].Length;
                    RichTexte.SelectionLength = indpos + endlin - pos;
                }
                SelectionIndent = Indent;
            }
        }

        /// <summary>
        /// Indente une ligne avec la précédente
        /// </summary>
        /// <param name="NumLigne"></param>    
        private void AjusteLigneOnPrecTAB(Int32 NumLigne)
        {
            if (NumLigne > 0)
            {
                RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);
                RichTexte.SelectionLength = 0;
                SelectionIndent = GetPosIndent(NumLigne - 1) * indentPixels;
            }
        }
        #endregion 
        #region procedures de base

            /// <summary>
            /// Indente une ligne sur la prec
            /// </summary>
            /// <param name="NumLigne"></param>
            private void PositionneSurLignePrec(Int32 NumLigne)
            {
                AjusteLigneOnPrecTAB(NumLigne);
            }

            /// <summary>
            /// Identique à PositionneLigneSurPrec excepté que Depile ou non
            /// </summary>
            /// <param name="NumLigne"></param>
            /// <param name="Depiler"></param>
            private void PositionneLigneSurIndent(Int32 NumLigne, bool Depiler)
            {

                PosIndent = 0;
                // The bottom 0 entry is never popped, so an unbalanced closing line falls back to
                // column 0.
                if (PileIndent.Count > 1)
                    if (Depiler)
                        PosIndent = PileIndent.Pop();
                    else
                        PosIndent = PileIndent.Peek();
                DecalageTAB(NumLigne, PosIndent);
            }

            /// <summary>
            /// ajoute un pas d'indentation à une ligne
            /// </summary>
            /// <param name="NumLigne"></param>
            /// <param name="Nbrtab"></param>
            private void AvancerLigne(Int32 NumLigne, int Nbrtab)
            {
                int p;
                if (NumLigne > 0)
                {
                    // The step is added to the line above; line 0 uses its own indent, because it
                    // has no line above.
                    p = GetPosIndent(NumLigne - 1);
                }
                else
                {
                    p = GetPosIndent(0);
                }

                RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);
                RichTexte.SelectionLength = 0;
                SelectionIndent = (p + Nbrtab) * indentPixels;
            }

            /// <summary>
            /// Identique à PositionneLigneSurIndent saut que = +1 indent si defaut fermeture 
            /// </summary>
            /// <param name="NumLigne"></param>
            private void PositionneLigneDeFinDefautFermerure(Int32 NumLigne)
            {
                // The indent used is the top of PileIndent plus one step; the stack is read, not
                // popped.
                PosIndent = 0;
                if (PileIndent.Count > 0)
                {
                    PosIndent = PileIndent.Peek();
                }
                PosIndent++;
                RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);
                RichTexte.SelectionLength = 0;
                SelectionIndent = PosIndent * indentPixels;
            }
        #endregion
        #region sous - procedures  d'indentation
            /// <summary>
            /// Si categLexeme de mot est ->   isRien
            /// </summary>
            /// <param name="NumLigne"></param> ligne
            /// <param name="Motactuel"></param>
            /// <param name="EtatMot"></param>
            private void IndentLigneIfMotisRien(Int32 NumLigne, String Motactuel, String Motprec,
                                CategLexeme EtatMot, CategLexeme EtatmotPrec)
            {
                if (MultiEnCours)
                {
                    PositionneSurLignePrec(NumLigne);
                    return;
                }
                switch (EtatmotPrec)
                {
                    case CategLexeme.isStartBloc:
                    case CategLexeme.isParagraphe:
                    case CategLexeme.isAlinea:
                        AvancerLigne(NumLigne, 1);
                        return;
                    case CategLexeme.isTeteBloc:
                        AvancerLigne(NumLigne, 1);
                        return;
                    case CategLexeme.isDebutInstrStruct:
                        AvancerLigne(NumLigne, 1);
                        return;
                    case CategLexeme.isMilieuInstrStruct:
                    case CategLexeme.isMilieuParagrapheTry:
                        AvancerLigne(NumLigne, 1);
                        return;
                    case CategLexeme.IsStartComment:
                    case CategLexeme.IsEndComment:
                    case CategLexeme.IsComment:
                    case CategLexeme.isAsLignePrec:
                    case CategLexeme.isVide:
                        PositionneSurLignePrec(NumLigne);
                        return;
                    case CategLexeme.isDebutDefautFermeture:
                    case CategLexeme.isMilieuDefautFermeture:   //c'est desormais un nouveau debut
                    case CategLexeme.isDebutDefautFermetureCompos:
                        AvancerLigne(NumLigne, 1);
                        return;
                    case CategLexeme.isRien:
                    case CategLexeme.isEndBloc:
                    case CategLexeme.isEndInstrStruct:
                        // After an unbraced construct, a plain line goes one step deeper than the
                        // saved indent at the top of PileIndent.
                        if (NiveauDefautFermeture > 0)
                            PositionneLigneDeFinDefautFermerure(NumLigne);          //+1 tab ligne precedente
                        else
                            PositionneSurLignePrec(NumLigne);
                        return;
                }
            }
        /// <summary>
        ///     Retourne le rang (en nbr de char) de la ligne ou il y a eu éventuellement au moins une parenthese ouvrante
        ///     et que la (les parenthéses) est (sont) fermée
        /// </summary>
        /// <param name="Expr"></param>
        /// <returns></returns>
        private int GetRangLastparenth(string Expr)
        {

            Stack<String> Pile = new Stack<string>();
            // The sentinel lets Peek show when every bracket is closed without checking Count, but
            // an unmatched ')' pops it.
            Pile.Push(sentinelle);
            Boolean ouvertAuMoins1=false;
            char guillemet = ' ';       //délimiteur du littéral en cours, ' ' hors littéral
            int rangC = 0;
            for (; rangC < Expr.Length; rangC++)
            {
                // Brackets inside a string or char literal are not counted.
                if (guillemet != ' ')
                {
                    if (Expr[rangC] == '\\')
                        rangC++;
                    else if (Expr[rangC] == guillemet)
                        guillemet = ' ';
                    continue;
                }
                if (Expr[rangC] == '"' || Expr[rangC] == '\'')
                    guillemet = Expr[rangC];
                else if (Expr[rangC] == '(')
                {
                    Pile.Push("(");
                    ouvertAuMoins1 = true;
                }
                else if (Expr[rangC] == ')')
                     Pile.Pop();
                // Stops at the ')' that balances the first '(': for "if (a(b)) x" it returns 8.
                // With no '(' it returns the length.
                if ((Pile.Peek() == sentinelle) && ouvertAuMoins1)
                        break;
            }
            if (rangC < Expr.Length)
                return rangC;
            else
                return Expr.Length;
        }

        /// <summary>
        /// Resoud un mot ambigü à l'aide du critère defaut fermeture
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="VoirLnprec"></param>
        /// <returns></returns>
        private CategLexeme ResoudMotAmbigu(Int32 NumLigne, bool VoirLnprec)
        {
            //commence par voir après la dernière parenthèse de la LigneS - 1, 
            //ou droit dedans si pas de parenthèse

            if (VoirLnprec == true)
                Ligne = (RichTexte.Lines[NumLigne - 1].Trim(tabuls));
            else
                Ligne = (RichTexte.Lines[NumLigne].Trim(tabuls));
            // Plus one moves past the closing bracket; when there is no bracket this equals Length
            // + 1, and Substring throws.
            RangRelatif = GetRangLastparenth(Ligne) + 1;//rang pointe le caractère suivant
            Ligne = Ligne.Substring(RangRelatif);       //ne prend que la fin de la ligne
            // The scan starts at index 1, so the first character after the bracket, usually a
            // blank, is skipped.
            RangRelatif = 1;

            ExtraitMot(Ligne, ref RangRelatif, ref motRelatif, ref TypeMot, ref TypeBloc);
            return TypeBloc;
        }

        /// <summary>
        /// est un vrai debut defaut fermeture
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="EtatMot"></param>
        /// <param name="EtatmotPrec"></param>
        private void EstUnVraiDebutDefautFermeture(Int32 NumLigne, CategLexeme EtatMot, CategLexeme EtatmotPrec)
        {
            // Every construct that closes without braces raises the level, and later plain lines
            // get one extra indent step while it is above 0.
            NiveauDefautFermeture++;
            switch (EtatmotPrec)
            {
                case CategLexeme.IsStartComment:
                case CategLexeme.IsEndComment:
                case CategLexeme.IsComment:
                    PositionneSurLignePrec(NumLigne);
                    break;
                case CategLexeme.isDebutDefautFermeture:
                case CategLexeme.isMilieuDefautFermeture:
                case CategLexeme.isDebutDefautFermetureCompos:
                    AvancerLigne(NumLigne, 1);
                    break;
                case CategLexeme.isEndBloc:
                case CategLexeme.isEndInstrStruct:
                    // The count was raised just above, so this test is always true and the else
                    // branch never runs.
                    if (NiveauDefautFermeture > 0)
                        PositionneLigneDeFinDefautFermerure(NumLigne);
                    else
                        PositionneSurLignePrec(NumLigne);
                    break;
                case CategLexeme.isVide:
                    PositionneSurLignePrec(NumLigne);
                    break;
                default:
                    if (NiveauDefautFermeture == 0)
                        {
                        if ((EtatmotPrec == CategLexeme.isStartBloc) || (EtatmotPrec == CategLexeme.isDebutInstrStruct))
                            AvancerLigne(NumLigne, 1);//+1 tab ligne precedente
                        else
                            PositionneSurLignePrec(NumLigne);
                    } 
                    else
                     {
                        PositionneLigneDeFinDefautFermerure(NumLigne);
                    }
                    break;
            }
            PosIndent = GetPosIndent(NumLigne);
            // Only compound forms push their indent onto PileBlocs, so
            // PositionneLigneSurLastDefautFermeture can align a middle keyword with them.
            if (EtatMot == CategLexeme.isDebutDefautFermetureCompos)
                PileBlocs.Push(PosIndent);            
        }

        /// <summary>
        /// positionne la ligne avec le dernier mark -1 de la pile
        /// </summary>
        /// <param name="NumLigne"></param>
        private void PositionneLigneSurLastDefautFermeture(Int32 NumLigne)
        {
            PosIndent = 0;
            if (PileBlocs.Count > 1)
            {
                while (PileBlocs.Peek() == -1) PileBlocs.Pop();
                 PosIndent = PileBlocs.Pop();
            }
            DecalageTAB(NumLigne, PosIndent);
        }

        /// <summary>
        /// Si categLexeme de mot est -> tous les types sauf isRien et isDefautferm
        /// </summary>
        /// <param name="NumLigne"></param> ligne
        /// <param name="Motprec"></param>
        /// <param name="Motactuel"></param>
        /// <param name="EtatMot"></param>
        private void IndentLigneIfMotNotRien(Int32 NumLigne, String Motactuel, String Motprec,
                                    CategLexeme EtatMot, CategLexeme EtatmotPrec)         //categ du "mot"
        {
            switch (EtatMot)
            {
                case CategLexeme.IsStartComment:
                case CategLexeme.IsComment:
                    switch (EtatmotPrec)
                    {
                        case CategLexeme.isStartBloc:
                        case CategLexeme.isMilieuInstrStruct:
                        case CategLexeme.isDebutDefautFermeture:
                        case CategLexeme.isMilieuDefautFermeture:
                        case CategLexeme.isDebutDefautFermetureCompos:
                        case CategLexeme.isDebutInstrStruct:
                            AvancerLigne(NumLigne, 1);
                            break;
                        case CategLexeme.isEndBloc:
                        case CategLexeme.isEndInstrStruct:
                            if (NiveauDefautFermeture > 0)
                                PositionneLigneDeFinDefautFermerure(NumLigne);
                            else
                                PositionneSurLignePrec(NumLigne);
                            break;
                        case CategLexeme.isRien:
                            if (NiveauDefautFermeture > 0)
                                PositionneLigneDeFinDefautFermerure(NumLigne);
                            else
                                PositionneSurLignePrec(NumLigne);
                            break;
                        default:
                            PositionneSurLignePrec(NumLigne);
                            break;
                    }
                    // The start indent of a multi-line comment is saved, so its closing line can
                    // be aligned with it.
                    if (EtatMot == CategLexeme.IsStartComment)
                        PosCommMulti = GetPosIndent(NumLigne);
                    break;
                case CategLexeme.isStartBloc:
                case CategLexeme.isDebutInstrStruct:
                    //cas des accolade après let (avant let) :; {| }; let etc.
                    //cas des accolade après un mot bloc, avant end
                    if (
                        (EtatmotPrec == CategLexeme.isStartBloc) || (EtatmotPrec ==CategLexeme.isDebutInstrStruct) ||
                        (EtatmotPrec == CategLexeme.isMilieuParagrapheTry) || (EtatmotPrec == CategLexeme.isMilieuInstrStruct)
                        )
                        AvancerLigne(NumLigne, 1);
                    else if ((EtatmotPrec == CategLexeme.isAsLignePrec) || (EtatmotPrec == CategLexeme.IsEndComment) ||
                             (EtatmotPrec == CategLexeme.IsComment) || (EtatmotPrec == CategLexeme.IsStartComment))
                        PositionneSurLignePrec(NumLigne);
                    else if ((NiveauDefautFermeture != 0) && (EtatmotPrec != CategLexeme.isMilieuDefautFermeture) 
                                                          && (EtatmotPrec != CategLexeme.isDebutDefautFermeture)
                                                          && (EtatmotPrec != CategLexeme.isDebutDefautFermetureCompos))                    
                        {
                        if (NiveauDefautFermeture > 0)
                            PositionneLigneDeFinDefautFermerure(NumLigne);//+1 tab ligne precedente
                        else
                            PositionneSurLignePrec(NumLigne);
                    }                       //cas d'un début defaut fermeture
                     else if (EtatmotPrec == CategLexeme.isDebutDefautFermeture)
                         PositionneSurLignePrec(NumLigne);
                    else
                         PositionneSurLignePrec(NumLigne);
 
                // The indent of an opening line is pushed, so the matching closing line can return
                // to it.
                PosIndent = GetPosIndent(NumLigne);
                // An opening line at column 0 replaces the top entry, so the stack does not grow
                // from a tab removed on the line above.
                if (PosIndent == 0)
                    if (PileIndent.Count > 0)           //cas du clavier, effacement d'un tabulateur ligne - 1
                          PileIndent.Pop();
                PileIndent.Push(PosIndent);
                // The -1 marks the start of a braced block; entries pushed above it belong to
                // unbraced constructs opened inside the block.
                PileBlocs.Push(-1);
                break;
            case CategLexeme.isEndBloc:
            case CategLexeme.isEndInstrStruct:
                // Closes the unbraced constructs above the last mark before the closing line takes
                // the saved indent.
                DepileNextMarkBloc();
                PositionneLigneSurIndent(NumLigne, true);//dépile
                // Two entries, the base and one mark, mean no unbraced construct is left open, so
                // the count goes back to zero.
                if (PileBlocs.Count == 2)                     //2 par le 1er mark -1
                    if (PileBlocs.Peek() == -1)
                        NiveauDefautFermeture = 0;
                break;
            case CategLexeme.isParagraphe:                    
                MultiEnCours = false;
                ChaineEnCours = false;
                // A paragraph keyword starts over at column 0 with empty stacks; RAZPileBlocs
                // leaves PosIndent at 0, which DecalageTAB then uses.
                RAZPileIndent();                              //vide Indent
                RAZPileBlocs();                               //vide Blocs
                NiveauDefautFermeture = 0;
                DecalageTAB(NumLigne, PosIndent);             //tabulation 0     
                break;
            case CategLexeme.isDebutParagrapheTry:
            // A try keyword is placed like a plain word, after the category of the line above.
            IndentLigneIfMotisRien(NumLigne, Motactuel, Motprec, CategLexeme.isRien, EtatmotPrec);
            break;
            // positionne categlexeme sur la derniere valeur rentrée dans la pile, pas di dépile                    
            case CategLexeme.isMilieuParagrapheTry:
            case CategLexeme.isMilieuInstrStruct:
                PositionneLigneSurIndent(NumLigne, false);
                break;
            case CategLexeme.isAlinea:                          
                // In the declaration part a paragraph keyword gets one indent step; otherwise it
                // uses the current PosIndent.
                if (PartDeclaration)
                    DecalageTAB(NumLigne, 1);
                else
                    DecalageTAB(NumLigne, PosIndent);
                break;
            case CategLexeme.isTeteBloc:
                if (PartDeclaration)                               //debut definition matrice en partie declaration
                    DecalageTAB(NumLigne, 2);                       //tabulation 2
                else
                {
                    PosIndent = 1;
                    DecalageTAB(NumLigne, PosIndent);
                }
                break;
            //si liste param sur plusieurs lignes : pointe sur la premiere lique d'indentation

            case CategLexeme.isDebutDefautFermeture:               //cas d'un debut defaut fermeture (possiblement multiligne)
            case CategLexeme.isDebutDefautFermetureCompos:        //emet "(" en ligne precedente, dont la parenth=0
                EstUnVraiDebutDefautFermeture(NumLigne, EtatMot, EtatmotPrec);
            break;

            case CategLexeme.isMilieuDefautFermeture:          //provisoirement positionne sur la ligne precedente
            if (NiveauDefautFermeture > 0)
                PositionneLigneSurLastDefautFermeture(NumLigne);
            else
                PositionneSurLignePrec(NumLigne);
            break;

            case CategLexeme.isAsLignePrec:
            PositionneSurLignePrec(NumLigne);
            break;
            }
        }

        /// <summary>
        ///Analyse les ligne pour repérer les cas de commentaires isolés en fin de ligne
        /// </summary>
        /// <param name="L1"></param> la ligne en cours          L1
        ///  <param name="L2"></param> la ligne restant à copier L2
        private void LaisserComment(ref String L1, ref String L2)
        {
            if (L2.Trim(tabuls) != "")
            {
                rang = 0;
                String suite = L2.TrimStart(tabuls);
                ExtraitMot(suite, ref rang, ref Mot, ref MotIs, ref MotIsBloc);
                if (MotIsBloc==CategLexeme.isRien)
                    MotIsBloc = LangageEnCours.RechercherCode(Mot);
                if (MotIs == MotsLimites.IsStartCommentMulti)                // pour debut de commentaire multi ligne
                {       
                    RangRelatif = rang;               //pointe sur le mot suivant 
                    while (RangRelatif < suite.Length && MotIsBloc != CategLexeme.IsEndComment)
                        ExtraitMot(suite, ref RangRelatif, ref motRelatif, ref MotIs, ref MotIsBloc);
                    if (MotIs == MotsLimites.IsEndCommentMulti)
                    {
                        L1 = L1 + " " + L2;
                        L2 = "";
                        MultiEnCours = false;
                    }
                }
                else if (MotIs==MotsLimites.IsCommentMono) //commentaire uni ligne garde tous les char restant si en fin de ligne
                {
                    L1 = L1 + " " + L2;
                    L2 = "";
                }

                else if (MotIsBloc==CategLexeme.isFinDeLigne) //garde le char restant si en fin de ligne
                {
                    L1 = L1 + " " + Mot;
                    L2 = L2.Substring(rang);
                }
            }
        }


        /// <summary>
        /// coupe la ligne si la ligne n'est pas pointé chaine, commentaire ou commentaire général
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="nbLinesAjout"></param>
        private void AjouterLignes(Int32 NumLigne, Int32 debutL1, Int32 longueurL1, Int32 debutL2, Int32 longueurL2, ref Int32 nbLinesAjout)
        {
            // longueurL2 is the length of the text after the cut; a cut at the very end of the line
            // adds nothing.
            if (longueurL2 > 0) //\n pour la dernière ligne
            {
                String L1 = Ligne.Substring(debutL1, longueurL1).TrimStart(tabuls);
                String L2 = Ligne.Substring(debutL2).TrimStart(tabuls);
                // A trailing comment or end-of-statement word is joined back to L1, so it does not
                // become a line of its own.
                LaisserComment(ref L1, ref L2);
                // The line is only replaced when both parts are non-empty; otherwise it stays as
                // it is.
                if ((L1 != "") && (L2 != ""))
                {
                    RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);      //Selection current line
                    // The length includes one extra character, so the line break goes too and is
                    // replaced by the "\n" written with L1.
                    RichTexte.SelectionLength = RichTexte.Lines[NumLigne].Length + 1;      //add 1 car return for curly line cutting
                    RichTexte.SelectionColor = Color.Black;           //'(Old) Selection
                    RichTexte.SelectedText = L1 + "\n";               // Remove line
                    RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne + 1);  //set to beginning of next line
                    RichTexte.SelectionLength = 0;                    ////'Have to replace because can't just insert
                    RichTexte.SelectedText = L2 + "\n";
                    // The key word of the shortened line must be stored before the new line is
                    // handled, since StockKeyLine overwrites by line index.
                    StockKeyLine(NumLigne);
                    nbLinesAjout++;
                    // The new second line may itself contain more cut points, so it is processed
                    // recursively; each level adds one to nbLinesAjout.
                    CouperLigne(NumLigne + 1, ref nbLinesAjout);//pour voir si la nouvelle ligne doit être découpée
                }
            }
        }

        /// <summary>
        /// indente la ligne pointée
        /// </summary>
        private void IndentUneLigne(Int32 NumLigne, bool indentTout)
        {
            CategLexeme TypeMot;
            CategLexeme TypeMotPrec=CategLexeme.isRien;
            String Motprec = "";

            if (indentTout)     //true indente la ligne
            {
                Ligne = RichTexte.Lines[NumLigne].TrimStart(tabuls);
                Mot = ListeFirstKeyLine[NumLigne].KeyWord;
                TypeMot = ListeFirstKeyLine[NumLigne].TypeWord;
                if (Ligne.Length != 0)
                {
                    // A line that starts with one of these characters continues the previous
                    // expression and keeps its indent.
                    switch (Ligne[0])
                    {
                        case '(':
                        case ')':
                        case '|':
                        case '&':
                        case ',':
                        case '\'':
                        case '"':
                            TypeMot = CategLexeme.isAsLignePrec;
                            Mot = Convert.ToString(Ligne[0]);
                            break;
                        case '[':
                            TypeMot = CategLexeme.IsComment;//pour forcer l'alignement si besoin
                            Mot = "[";
                            break;
                        default:
                            // A line that starts with ++ or -- is a statement, even though its
                            // first word is an operator.
                            if (Ligne.IndexOf("++") == 0 || Ligne.IndexOf("--") == 0)
                            {
                                TypeMot = CategLexeme.isRien;                                 
                                Mot = Ligne.Substring(0, 2);
                            }
                            else
                            {
                                TypeMot = ListeFirstKeyLine[NumLigne].TypeWord;
                                if (TypeMot == CategLexeme.IsStartComment)
                                {
                                    RangRelatif = 0;//1re lettre
                                    TypeBloc = CategLexeme.isRien;
                                    // A multi-line comment that closes on the same line does not
                                    // switch on MultiEnCours for the lines below.
                                    while (RangRelatif < Ligne.Length && TypeBloc != CategLexeme.IsEndComment)
                                        ExtraitMot(Ligne, ref RangRelatif, ref motRelatif, ref this.TypeMot, ref TypeBloc);
                                    if (TypeBloc == CategLexeme.IsEndComment)
                                    {
                                        MultiEnCours = false;
                                        // A closed comment that does not open the line is left
                                        // with its current indent.
                                        if (Ligne.IndexOf(Mot) != 0)
                                            return;//sort si le début multi n'est pas au début
                                    }
                                    else
                                        MultiEnCours = true;
                                }
                                else //si type commentaire, categlexeme.IsStartComment passé
                                {
                                    if (TypeMot == CategLexeme.IsEndComment)
                                    {
                                        // The comment end is aligned with the indent saved at the
                                        // comment's start in PosCommMulti.
                                        DecalageTAB(NumLigne, PosCommMulti);
                                        PosCommMulti = 0;
                                        MultiEnCours = false;
                                        return;
                                    }
                                    else if (TypeMot == CategLexeme.isChaine)
                                    {    // si la fin de ligne est une string on l'indente comme un isRien
                                        TypeMot = CategLexeme.isRien;
                                    }
                                    else if (MultiEnCours)
                                    {
                                        PositionneSurLignePrec(NumLigne);
                                        return;
                                    }
                                }
                            }
                            break;
                    }     //fin extraction du 1er mot ayant perdu ses blancs
                }
                // The first line has no previous line, so it is treated as following a block
                // start, and one -1 mark is pushed.
                if (NumLigne > 0)
                {
                    Motprec = ListeFirstKeyLine[NumLigne - 1].KeyWord;
                    TypeMotPrec = ListeFirstKeyLine[NumLigne - 1].TypeWord;
                    String CarsContinuation = "()|&,\"+-";
                    // A previous line that starts with a bracket, an operator or a quote is a
                    // continuation and counts as a plain word.
                    if (CarsContinuation.IndexOf(Motprec[0]) != -1)
                        TypeMotPrec = CategLexeme.isRien;                      //tranforme les mot dans la categorie des mots!
                    else if (Motprec == "[")
                        TypeMotPrec = CategLexeme.IsComment;
                }
                else
                {
                    TypeMotPrec = CategLexeme.isStartBloc;
                    PileBlocs.Push(-1);                                 //pour le cas d'un clavier
                }
                // A plain word or an empty line is placed from the previous line's category; any
                // other key word has its own placement rules.
                if (TypeMot == CategLexeme.isRien || TypeMot == CategLexeme.isVide) 
                    IndentLigneIfMotisRien(NumLigne, Mot, Motprec, TypeMot, TypeMotPrec);
                else
                    IndentLigneIfMotNotRien(NumLigne, Mot, Motprec, TypeMot, TypeMotPrec);
            }
        }

        /// <summary>
        /// si genre csharp, et Ligne en cours avec finissant par DefautFermeture, on la couppe!
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="nbLinesAjout"></param>
        private bool GenreCsJava(Int32 NumLigne, ref Int32 nbLinesAjout)
        {
            int numcar=0;
            MotsLimites isMot = MotsLimites.autre;
            CategLexeme TypeBloc = CategLexeme.isRien;
            String ln = Ligne.TrimStart(tabuls);
            Boolean SortProc;
            
            // The string state is saved because this peek at the first word must not change the
            // scan state of CouperLigne.
            Boolean ChaineEnCoursSauvee = ChaineEnCours;
            ExtraitMot(ln, ref numcar, ref motRelatif, ref isMot, ref TypeBloc);
            ChaineEnCours = ChaineEnCoursSauvee;
            //recupère catégorie du mot
            if (TypeBloc == CategLexeme.isRien)
                TypeBloc = LangageEnCours.RechercherCode(motRelatif);
            SortProc =false;
            if (TypeBloc == CategLexeme.isDebutDefautFermetureCompos || TypeBloc == CategLexeme.isDebutDefautFermeture)
            {
                // The cut falls just after the bracket that closes the keyword's condition; with
                // no bracket the scan reaches the end of the line, and nothing is cut.
                numcar = GetRangLastparenth(Ligne) + 1;
                if (numcar < Ligne.Length)
                {
                    SuiteLigne = (Ligne.Substring(numcar).TrimStart(tabuls));
                    Int32 Rang2 = 0;
                    if (SuiteLigne.Length > 0)    //suppression des blancs
                    {
                        // A while followed by ';' ends a do block, so the cut goes after the
                        // semicolon and not after the condition.
                        if (motRelatif == "while" && SuiteLigne[0] == ';')
                        {
                            numcar = Ligne.IndexOf(';') + 1;
                            if (!ChaineEnCours)
                                AjouterLignes(NumLigne, 0, numcar, numcar, Ligne.Length - numcar, ref nbLinesAjout);
                            return true;
                        }
                        ExtraitMot(SuiteLigne, ref Rang2, ref motRelatif, ref isMot, ref TypeBloc);
                    }
                    // If the condition is followed only by an end-of-statement word, the line
                    // stays whole.
                    if (!ChaineEnCours) 
                       if (TypeBloc != CategLexeme.isFinDeLigne)
                             AjouterLignes(NumLigne, 0, numcar, numcar, Ligne.Length - numcar, ref nbLinesAjout);
                }
                SortProc =true;
            }
        return SortProc;
    }



        /// <summary>
        /// coupe la ligne pointée si catégory du mot limite n'est pas rien, 
        /// </summary>
        /// <param name="NumLigne"></param>
        /// <param name="nbLinesAjout"></param>
        private void CouperLigne(Int32 NumLigne, ref Int32 nbLinesAjout)
        {
            // Resets scan state, since the recursive call from AjouterLignes reuses the same
            // fields for the new line.
            rang = 0;
            MotIsBloc = CategLexeme.isRien;
            MotIs=MotsLimites.autre;
            //reinit en cas de coupes succesives
            CommentEncours = false;
            ChaineEnCours = false;

            RichTexte.SelectionStart = RichTexte.GetFirstCharIndexFromLine(NumLigne);      //Selection current line
            RichTexte.SelectionLength = RichTexte.Lines[NumLigne].Length;
            RichTexte.SelectionColor = Color.Black;           //'(Old) Selection
            // Leading blanks and tabs are stripped and written back; indentation is later applied
            // through SelectionIndent, as leading spaces.
            Ligne = RichTexte.Lines[NumLigne].TrimStart(tabuls); //' On émonde le premier car
            RichTexte.SelectedText = Ligne;                   //' Efface la ligne
            RichTexte.SelectionLength = 0;                    //' Mono : recale la sélection après le remplacement

            // Get individual words from line (task quite complex as language not folow any convention
            if (Ligne.Length > 0)
            {
                // Words are read until one whose category is in EnsMotdeCoupe; that word decides
                // where the line is cut.
                while ((rang <= Ligne.Length) && (EnsMotdeCoupe.IndexOf(MotIsBloc) == -1))
                {
                    RangPrec = rang;
                    //catég mot limite dans TypeMot
                    ExtraitMot(Ligne, ref rang, ref Mot, ref MotIs, ref MotIsBloc);
                    if (MotIs == MotsLimites.isSentinelle)
                    {
                        break;
                    }
                    if (Mot == " ")
                    {

                    }
                    else
                    {
                        //Recherche dans liste scotfile la categ du mot limite
                        if (MotIsBloc == CategLexeme.isRien)
                            MotIsBloc = LangageEnCours.RechercherCode(Mot);
                        // Inside an open multi-line comment, cutting words count as plain text
                        // until the comment is closed.
                        if ((MultiEnCours) && (MotIsBloc != CategLexeme.IsEndComment) &&
                                                        (EnsMotdeCoupe.IndexOf(MotIsBloc) != -1))
                            MotIsBloc = CategLexeme.isRien;
                        else if ((MultiEnCours) && (MotIsBloc == CategLexeme.IsEndComment))
                            MultiEnCours = false;
                        else if ((!MultiEnCours) && (MotIsBloc == CategLexeme.IsEndComment))
                            MotIsBloc = CategLexeme.isRien;
                        else if ((!MultiEnCours) && (MotIsBloc == CategLexeme.IsStartComment))
                        {
                            if (!ChaineEnCours)
                                MultiEnCours = true;
                            else
                                MotIsBloc = CategLexeme.isRien;
                        }
                        // Any word read while a quoted string is open is tagged as string content,
                        // so no cut is made inside a literal.
                        if (ChaineEnCours)
                            MotIsBloc = CategLexeme.isChaine;
                    }
                }

            //examine si la ligne n'est pas a couper completement

            if ((!ChaineEnCours) && ((MotIsBloc == CategLexeme.IsComment) ||
                                    (MotIsBloc == CategLexeme.isMilieuParagrapheTry) ||
                                     (MotIsBloc == CategLexeme.isTeteBloc)))
            {
                StockKeyLine(NumLigne);
                return;                               //on sort de la procedure
            }

            // GenreCsJava runs first; when the line starts with a closing-by-default keyword it
            // makes the cut itself and returns true, so the generic cut below is skipped.
            if(!ChaineEnCours  && (!GenreCsJava(NumLigne, ref nbLinesAjout)))
            //sinon on poursuit la coupe de la ligne si nécessaire
            if ((!ChaineEnCours)  && ((MotIsBloc == CategLexeme.isStartBloc) || 
                   (MotIsBloc == CategLexeme.isMilieuInstrStruct) ||
                   (MotIsBloc == CategLexeme.isMilieuDefautFermeture) ||
                   (MotIsBloc == CategLexeme.isMilieuInstrStruct) || (MotIsBloc == CategLexeme.isEndBloc) ||
                   (MotIsBloc == CategLexeme.IsStartComment)) || (MotIsBloc == CategLexeme.IsEndComment))
                {                                        
                        // A cutting word at the very start of the line needs no split before it;
                        // one found later is moved onto its own line.
                        if (Ligne.Trim(tabuls).IndexOf(Mot) != 0)
                        {
                            if ((MotIsBloc == CategLexeme.IsStartComment) && (!ChaineEnCours)) //Examine si un commentaire est multi-lignes
                            { 
                                //on teste la fin du commentaire multiligne
                                RangRelatif = rang;               //pointe sur le mot suivant 
                                // Scans to the end of the line for a matching close; a comment
                                // opened and closed on one line is left whole.
                                while (RangRelatif < Ligne.Length && MotIs != MotsLimites.IsEndCommentMulti)
                                    ExtraitMot(Ligne, ref RangRelatif, ref motRelatif, ref MotIs, ref MotIsBloc);
                                if (MotIs == MotsLimites.IsEndCommentMulti)
                                {
                                    MultiEnCours = false;
                                    StockKeyLine(NumLigne);
                                    return;//sort sans couper pour le commentaire multi ligne overt et fermé
                                }      
                                //sinon on coupe
                                MotIsBloc = CategLexeme.IsStartComment;

                            } //sort si un commentaire est en cours, mais ne se termine pas sur la ligne
                            else if ((MotIsBloc == CategLexeme.IsStartComment) || (MotIsBloc == CategLexeme.IsEndComment))
                            {
                                if (ChaineEnCours)  
                                    return;
                            }
                            //on coupe la ligne en 2 ou 3
                            if ((!ChaineEnCours)) 
                        AjouterLignes(NumLigne, 0, RangPrec, RangPrec, Ligne.Length - RangPrec, ref nbLinesAjout);
                        }
                        else if (Ligne.Trim(tabuls).IndexOf(Mot) == 0)
                        {
                            if (MotIs == MotsLimites.IsStartCommentMulti)//cas où le commentaire multiligne est au début
                                  {
                                //on teste la fin du commentaire multiligne
                                        RangRelatif = rang;               //pointe sur le mot suivant 
                                        while (RangRelatif < Ligne.Length && MotIsBloc != CategLexeme.IsEndComment)
                                            ExtraitMot(Ligne, ref RangRelatif, ref motRelatif, ref MotIs, ref MotIsBloc);
                                        if (MotIsBloc == CategLexeme.IsEndComment)
                                        {
                                            MultiEnCours = false;
                                            StockKeyLine(NumLigne);
                                            return;//sort sans couper pour le commentaire multi ligne overt et fermé
                                        }
                                        //sinon on coupe 
                                        MotIsBloc = CategLexeme.IsStartComment;
                                   }
                            else if (MotIsBloc == CategLexeme.isEndInstrStruct)
                                {
                                    //on peut couper ; «  qui commence »;
                                }
                          else  //isBlocDebutDefautFermeture, isMilieuDefautFermeture
                                {                                               
                                    // rang - 1 re-reads the last character consumed, so ExtraitMot
                                    // starts on the word that follows the keyword.
                                    SuiteLigne = Ligne.Substring(rang-1).TrimStart(tabuls);
                                    RangRelatif = 0;
                                    //copie ChaineEnCX= Test mot en cours
                                    Boolean ChaineEnCoursSauvee = ChaineEnCours;
                                    ExtraitMot(SuiteLigne, ref RangRelatif, ref motRelatif, ref MotIs, ref MotIsBloc);
                                    ChaineEnCours = ChaineEnCoursSauvee;
                                    //recupere mot suivant
                                    if (MotIsBloc != CategLexeme.isFinDeLigne)
                            {
                                        // Split after the keyword and its parenthesised part: L1
                                        // keeps the text through the keyword, and L2 restarts at
                                        // rang, the index just past it.
                                        if (!ChaineEnCours)
                                            AjouterLignes(NumLigne, 0, RangPrec + Mot.Length, rang, Ligne.Length - rang, ref nbLinesAjout);
                                    }
                                    else
                                    {
                                        // Here the next word ends the statement, so the cut falls
                                        // just after it and the terminator stays on the first
                                        // line.
                                        RangRelatif = Ligne.IndexOf(SuiteLigne) + (motRelatif.Length) - 1;
                                    if (!ChaineEnCours) 
                                        if (Ligne.TrimEnd(tabuls).Substring(RangRelatif, SuiteLigne.Length).Length > 0)
                                            AjouterLignes(NumLigne, 0, RangRelatif, RangRelatif + 1, Ligne.Length - RangRelatif - 1, ref nbLinesAjout);
                                    }
                            }
                    }
                }
                else
                {
                // The line ends on an end-of-statement word with more text after it, so the rest
                // goes to a new line.
                if ((MotIsBloc == CategLexeme.isFinDeLigne) && (!ChaineEnCours))
                {
                        if (!ChaineEnCours)
                            if (!GenreCsJava(NumLigne, ref nbLinesAjout))
                                AjouterLignes(NumLigne, 0,rang, rang, Ligne.Length - rang, ref nbLinesAjout);
                }
            }
            }
            // Records the first word of the line, which may have been shortened by a cut, for the
            // indent pass.
            StockKeyLine(NumLigne);
        }
        #endregion

        /// <summary>
        /// Indente tout le texte en cours
        /// </summary>
        public void IndenterTout()
        {   
            int nbLinesAjouts;
            int Numlignes;

            // An empty box is skipped; both passes index Lines[0] and later lines.
            if (RichTexte.Lines.Length != 0)
            {
                Numlignes = 0;
                MultiEnCours = false;
                RichTexte.Enabled = false;            //pour cacher d'eventuels bouts
                RichTexte.HideSelection = true;
                try
                {
                    ListeFirstKeyLine.Clear();
                    int nbLn= RichTexte.Lines.Length;
                    while (Numlignes < nbLn)
                    {
                        nbLinesAjouts = 0;
                        // The post-increment moves to the next line; the lines added by cuts were
                        // already handled recursively and are skipped.
                        CouperLigne(Numlignes++, ref nbLinesAjouts);
                        Numlignes = Numlignes + nbLinesAjouts;        //pour sauter les lignes déjà coupées
                        // The line count is re-read on every pass because cutting inserts lines
                        // into the box.
                        nbLn = RichTexte.Lines.Length;
                        // Keeps the form responsive during a long pass; the box is disabled, so
                        // user edits cannot shift line numbers.
                        Application.DoEvents();
                    }                    
                    // The indent stacks and state are reset between the two passes, since the cut
                    // pass may have left them changed.
                    RAZPileIndent();
                    RAZPileBlocs();
                    NiveauDefautFermeture = 0;
                    PartDeclaration = true;
                    MultiEnCours = false;

                    //indent all lines                    
                    ProgressIndentBarre.Maximum = nbLn;            //'Max of ProgressBar
                    // All indents are cleared first, because each line's indent is derived from
                    // the indent already set on the line above.
                    RichTexte.SelectAll();                 //'Aligne premier //car
                    SelectionIndent = 0;
                    ProgressIndentBarre.Visible = true;
                    Numlignes = 0;
                    while (Numlignes < nbLn)
                    {
                        IndentUneLigne(Numlignes, AcceptIndent);         //en principe indentTout est à true
                        // The bar value is set before the increment, so it runs from 0 to nbLn - 1
                        // and never goes above Maximum.
                        ProgressIndentBarre.Value = Numlignes++;
                    }                    
                    ProgressIndentBarre.Visible = false;
                }
                finally
                {
                        // Runs even when a pass throws, so the box is never left disabled.
                        RichTexte.Enabled = true;         //Reaffiche le RichText invisible
                }
            }
        }
        #region classOfstructure
        public struct structMots
        {
            public String Word;             //mot clé à afficher
            public CategLexeme leLexeme;    // catégorie
            public structMots(String Mot, CategLexeme Lexeme)
            {
                Word = Mot;
                leLexeme = Lexeme;
            }
        }

        // Also created a structure so can save the key word and type in a list
        class infoLigne
        {
            public String KeyWord;
            public CategLexeme TypeWord;
            public infoLigne(String mot, CategLexeme TypeMot)
            {
                KeyWord = mot;
                TypeWord = TypeMot;
            }
        }

        /// <summary>
        /// définit un langage avec un filtre, une extension et un scotfile
        /// </summary>
        public class Langage
        {
            public String Nom;
            public String Filtre;
            public String Extension;
            public List<structMots> LesMots;
            public Langage(String s)
            {
                LesMots = new List<structMots>();

                AccesFichier(s);
            }

            /// <summary>
            /// Recherche un mot dans la liste des mots 
            /// </summary>
            /// <param name="s"></param>
            /// <returns></returns>
            public bool RechercherMot(String s)
            {
                int debut = 0;
                int fin = LesMots.Count-1;
                int milieu;
                bool found = false;
                // Binary search; it relies on LesMots having been sorted by TriSelect with the
                // same CompareTo order.
                while ((debut<=fin) & (!found))
                {
                    milieu = (debut + fin) / 2;
                    if (LesMots[milieu].Word == s)
                        found = true;
                    else if (LesMots[milieu].Word.CompareTo(s) > 0)
                        fin = milieu - 1;
                    else
                        debut = milieu + 1;
                }
                return found;
            }

            /// <summary>
            /// Recherche le code pour un mot parmi les mots clés chargés d'un fichier
            /// </summary>
            /// <param name="s"></param>
            /// <returns></returns>
            public CategLexeme RechercherCode(String s)
            {
                int debut = 0;
                int fin = LesMots.Count - 1;
                int milieu;

                // A word not in the list is a plain word (isRien).
                CategLexeme Code = CategLexeme.isRien;
                for (; !(debut > fin);)
                {
                    milieu = (debut + fin) / 2;
                    if (LesMots[milieu].Word == s)
                    {
                        Code = LesMots[milieu].leLexeme;
                        break;
                    }
                    if (LesMots[milieu].Word.CompareTo(s) > 0)
                        fin = milieu - 1;
                    else
                        debut = milieu + 1;
                }
                return Code;
            }


            /// <summary>
            /// Extraction d'une extension
            /// </summary>
            /// <returns></returns>
            private String ExtraitExtension()
            {
                String Ext;

                // Reads the three characters after the first "|*."; a ';' among them marks a
                // two-letter extension, and it is dropped.
                Ext = Filtre.Substring(Filtre.IndexOf("|*.") + 3, 3);
                if (Ext.IndexOf(';') != -1)     //pour les extension de dimension 4
                    Ext = Ext.Substring(0, Ext.Length - 1);
                return Ext;
            }

            /// <summary>
            /// Lecture du fichier, extraction des données et remplissage de la liste des mots advenant le cas et chaigement des mots clés
            /// </summary>
            /// <param name="s"></param>
            private void AccesFichier(String s)
            {
                if (File.Exists(s))//cas normal car fichier existe déjà 
                {
                    String Mot;
                    String S1;
                    String S2;
                    String S3;
                    int Valeur;
                    CategLexeme Categ;

                    using (StreamReader myFile = new StreamReader(s)) //ouvre le fichier
                    {
                        // The first line is the language name and the second is the filter text;
                        // the keyword records follow.
                        S1 = myFile.ReadLine();    //premiere ligne
                        Nom = S1;
                        S2 = myFile.ReadLine();    //deuxieme ligne
                        Filtre = Nom + " " + S2;
                        Extension = ExtraitExtension();
                        // Each record is four lines: word, numeric code, category value, blank
                        // line. A short final record gives null strings.
                        while (!myFile.EndOfStream)
                        {
                            Mot = "";                           //pour première boucle
                            Categ = CategLexeme.isRien;
                            Mot = myFile.ReadLine();            //mot
                            S1 = myFile.ReadLine();             //pas de la liste
                            S2 = myFile.ReadLine();             //valeur categ
                            S3 = myFile.ReadLine();             //lecture ligne vide
                            Valeur = Convert.ToInt32(S1);
                            // Only the hundreds of the code select the category: 705 gives 7,
                            // isDebutDefautFermeture.
                            Valeur = Valeur / 100;
                            switch (Valeur)
                            {
                                case 0:
                                    Categ = CategLexeme.isRien;
                                    break;
                                case 1:
                                    Categ = CategLexeme.isStartBloc;
                                    break;
                                case 2:
                                    Categ = CategLexeme.isEndBloc;
                                    break;
                                case 3:
                                    Categ = CategLexeme.isParagraphe;
                                    break;
                                case 4:
                                    Categ = CategLexeme.isAlinea;
                                    break;
                                case 5:
                                    Categ = CategLexeme.isTeteBloc;
                                    break;
                                case 6:
                                    Categ = CategLexeme.isMilieuInstrStruct;
                                    break;
                                case 7:
                                    Categ = CategLexeme.isDebutDefautFermeture;
                                    break;
                                case 8:
                                    Categ = CategLexeme.isFinDeLigne;
                                    break;
                                case 9:
                                    Categ = CategLexeme.isMilieuDefautFermeture;
                                    break;
                                case 10:
                                    Categ = CategLexeme.isDebutDefautFermetureCompos;
                                    break;
                                case 11:
                                    Categ = CategLexeme.isDebutInstrStruct;
                                    break;
                                case 12:
                                    Categ = CategLexeme.isEndInstrStruct;
                                    break;
                                case 13:
                                    Categ = CategLexeme.IsStartComment;
                                    break;
                                case 14:
                                    Categ = CategLexeme.IsEndComment;
                                    break;
                                case 15:
                                    Categ = CategLexeme.IsComment;
                                    break;
                                case 16:
                                    Categ = CategLexeme.isChaine;
                                    break;
                                case 17:
                                    Categ = CategLexeme.isDebutParagrapheTry;
                                    break;
                                case 18:
                                    Categ = CategLexeme.isMilieuParagrapheTry;
                                    break;
                                case 19:
                                    Categ = CategLexeme.isAsLignePrec;
                                    break;
                                case 20:
                                    Categ = CategLexeme.isDelimit;
                                    break;
                                default:
                                    Categ = CategLexeme.isRien;
                                    break;
                            }
                            LesMots.Add(new structMots(Mot, Categ));
                            //struct sans valeur pour lire derniere valeur
                            //et sauter les lignes vides
                            while ((myFile.Peek() == '\r' || myFile.Peek() == '\n') &&
                                                (!myFile.EndOfStream))
                                S2 = myFile.ReadLine();
                        }
                        // Sorted after loading, because RechercherCode and RechercherMot do a
                        // binary search.
                        TriSelect();
                    }
                }
            }

            private void Exchange(List<structMots> L, int i, int j)
            {
                structMots Tmp;
                Tmp = L[i];
                L[i] = L[j];
                L[j] = Tmp;                
            }

            private void TriSelect()
            {
                int Rang;
                int Max = LesMots.Count-1;

                // Selection sort: O(n²) comparisons, done once for each file load.
                for (int i = 0; i < Max; i++)
                {
                    Rang = i;
                    for (int j = i + 1; j <= Max; j++)
                        if (LesMots[j].Word.CompareTo(LesMots[Rang].Word) < 0)
                            Rang = j;
                    Exchange(LesMots, Rang, i);
                }
            }
       }
        #endregion
    }
}
