/*
 * Hosts a WinForms C# exercise editor: it colors keywords, comments and string literals in a
 * RichTextBox, saves and reloads three highlight colors through an XML file, exports the colored
 * text as HTML, and prepares a CodeDom C# compiler. The constructor runs InitializeComponent, then
 * InitCompiler to create the working folders and compiler settings, then Init_IHM, and only then
 * builds the Indenteur from the editor and progress bar. The nomFichier field, set by a file drop,
 * fixes the names used downstream. Executeildasm disassembles Exec\<name>.exe into MSIL\<name>.il
 * and shows it in the MSIL tab, while ExecuteFile launches a tool with that exe path. The coloring
 * methods share the stringEnCours flag and the FontInit/FontGras fonts.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace zenletix
{
    public partial class WinFormEdiCompile : Form
    {
        #region DECLARATIONS

        #region METHODE POUR RETABLIR LA COULEUR D'ORIGINE DE LA BARRE DE ZOOM
        /// <summary>
        /// Win32 imports from user32: ShowWindow applies a show command to a window handle, and
        /// FindWindow looks up a top-level window by its title (the class-name argument is passed
        /// as an IntPtr).
        /// </summary>
        [DllImport("user32.dll")]
        extern public static bool ShowWindow(IntPtr hwnd, int cmd);
        [DllImport("user32.dll")]
        extern public static IntPtr FindWindow(IntPtr hwnd, string titre);
        #endregion METHODE POUR RETABLIR LA COULEUR D'ORIGINE DE LA BARRE DE ZOOM

        #region CHAMPS DE L'EDITEUR
        /// <summary>
        /// Regular font that the coloring code restores after each keyword, string or comment, and
        /// that the MSIL message falls back to.
        /// </summary>
        private Font FontInit;
        /// <summary>
        /// Bold font applied to keywords by coloriserLigne and to the MSIL error message.
        /// </summary>
        private Font FontGras;
        private Color SelectionBlocColor;
        /// <summary>
        /// Created in the constructor with the editor and the progress bar, so it exists only after
        /// InitializeComponent.
        /// </summary>
        private Indenteur indentRichtx;
        /// <summary>
        /// Prefix of the window caption; a file drop appends " : " and the file name.
        /// </summary>
        private const string titre = "µ-EDI.C# : Exerciseur interactif de programmation en C# 2.0 - v1.5.intégrée";
        private const int splitVertDist = 598;
        private int[] nbrEnfPlanCs;
        private int[] nbrEnfPlanObjet;
        private int[] nbrEnfPlanAlgo;
        private int[] nbrEnfPlanTest;
        private bool PremierCarsaisie;

        /// <summary>
        /// Base folder for the Exec, Sources, Aide, MSIL and Modeles paths, which are built by
        /// appending backslash segments to it.
        /// </summary>
        private string appPath = Application.StartupPath;
        private bool isIndentedOnce = false;
        private int comptPage = 0;
        /// <summary>
        /// File name only, without a directory, as set by a drop; an empty value makes buildNomExe
        /// and buildNomMSIL fall back to exesource.exe and exesource.il.
        /// </summary>
        private string nomFichier = "";
        private bool isSave = true;
        private string[] tNode = new string[29];
        private TreeNode noeudSelect = null;
        private StreamWriter streamErreur = null;
        private string ErreurFile = "erreurExec.txt";
        private string ErreursStr = "";
        private IContainer components = null;
        private Point posCaret = new Point(0, 0);
        private int numLigneActive = 0;
        private int rangCharCurrentLine = 0;
        private int indent = 0;
        private int selectionDepart = 0;
        private bool indentTout = false;
        private bool lignesCadrees = true;
        private bool couperCopier = false;
        private bool isSurlignage = false;
        #endregion CHAMPS DE L'EDITEUR

        #region CONTROLES
        private Panel panelHaut;
        private Panel panelBas;
        private ToolStrip toolStripCommand;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripDropDownButton printToolStripButton;
        private ToolStripMenuItem previsualiserToolStripMenuItem;
        private ToolStripMenuItem imprimerToolStripMenuItem;
        private ToolStripSplitButton helpToolStripButton;
        private ToolStripMenuItem aproposToolStripMenuItem;
        private ToolStripMenuItem aideToolStripMenuItem;
        private ToolStripMenuItem coursCsToolStripMenuItem;
        private ToolStripMenuItem diaposToolStripMenuItem;
        private ToolStripMenuItem csDansNet20ToolStripMenuItem;
        private ToolStripMenuItem adoNetAvecCToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator01;
        private ToolStripButton cutToolStripButton;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton pasteToolStripButton;
        private ToolStripSeparator toolStripSeparator02;
        private ToolStripButton FindtoolStripButton;
        internal ToolStripButton toolStripButtonNumLigne;
        private ToolStripSeparator toolStripSeparator03;
        private ToolStripButton toolStripButtonZoom;
        private ToolStripLabel toolStriplabelZoom;
        private ToolStripSeparator toolStripSeparator04;
        private ToolStripSplitButton toolStripSplitButtonColor;
        private ToolStripMenuItem colorationToolStripMenuItem;
        private ToolStripMenuItem enlevercolorationToolStripMenuItem;
        private ToolStripMenuItem CommenttoolStripMenuItem1;
        private ToolStripMenuItem chainetoolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator04_1;
        private ToolStripMenuItem couleurStandtoolStripMenuItem;
        private ToolStripMenuItem colorpersisteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator05;
        private ToolStripButton toolStripButtonIndent;
        private ToolStripSeparator toolStripSeparator06;
        private ToolStripDropDownButton toolStripButtonExec;
        private ToolStripMenuItem execsansinfosToolStripMenuItem;
        private ToolStripMenuItem execavecinfosToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator07;
        private ToolStripProgressBar toolStripProgressBarIndentColor;
        private ToolStripSeparator toolStripSeparator08;
        internal ToolStripButton toolStripButtonAligner;
        private ToolStripButton toolStripButtonReflexion;
        private ToolStripSeparator toolStripSeparator09;
        private ToolStripButton toolStripButtonClose;
        private ToolStripSeparator toolStripSeparator010;
        private ToolStripLabel toolStripTextBoxNbrLignes;
        private ToolStripSeparator toolStripSeparator011;
        private ToolStripLabel toolStripLabelLigne;
        private ToolStripSeparator toolStripSeparator012;
        private ToolStripLabel toolStripLabelCol;
        private ToolStripSeparator toolStripSeparator013;
        private ToolStripLabel toolStripLabelChar;
        internal ToolStripButton toolStripButtonCtrl;
        private OpenFileDialog openFileDialogExemple;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private ColorDialog colorDialog1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        internal SplitContainer splitContainerNum;
        internal SplitContainer splitContainerH;
        internal SplitContainer splitContainerV;
        internal RichTextBox richTextBoxEditeur;
        private RichTextBox richTextBoxLignes;
        private ListBox listBoxErr;
        private System.Drawing.Printing.PrintDocument printDocumentTexte;
        private Timer timer1;
        private ImageList imageList1;
        private ImageList imageList2;
        private ToolStripMenuItem BloctoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem couleurJauneToolStripMenuItem;
        private ToolStripMenuItem sélectionenvertToolStripMenuItem;
        private ToolStripMenuItem sélectionenbleuToolStripMenuItem;
        private ToolStripMenuItem sélectionengrisToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem deselectBloctoolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem selecttoolStripMenuItem;
        private ToolStripMenuItem copierToolStripMenuItem;
        private ToolStripMenuItem couperToolStripMenuItem;
        private ToolStripMenuItem collerToolStripMenuItem;
        private ToolStripMenuItem nouveauToolStripMenuItem;
        internal TabControl tabControlWork;
        internal TabPage tabPageDesign;
        private PictureBox pictureBoxModel1;
        private Button buttonModele1;
        private Button buttonModele2;
        private PictureBox pictureBoxModel2;
        private LinkLabel linkLabelWhile;
        private LinkLabel linkLabelFor;
        private LinkLabel linkLabelDo;
        private Label labelInfo1;
        private Panel panelBevel;
        private LinkLabel linkLabelif;
        private LinkLabel linkLabelReturn;
        private LinkLabel linkLabelForEach;
        private Label labelInfo2;
        private Panel panel1;
        private LinkLabel linkLabelVoid;
        private LinkLabel linkLabelStatic;
        private LinkLabel linkLabelFonc2;
        private LinkLabel linkLabelFonc1;
        private LinkLabel linkLabelSwitch;
        private LinkLabel linkLabelTry;
        private TableLayoutPanel tableLayoutPanelInstr;
        private TableLayoutPanel tableLayoutPanelMethod;
        internal TabPage tabPageConcis;
        internal SplitContainer splitContainerTabH;
        private SplitContainer splitContainerHVConcis;
        internal WebBrowser webBrowserCs;
        private Label label1;
        private TreeView treeViewPlanCs;
        private SplitContainer splitContainerConcisHaut;
        private ToolStrip toolStripConcis;
        private ToolStripButton toolStripButtonTreeConcisClose;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton toolStripButtonTreeConcisOpen;
        internal TabPage tabPageMSIL;
        private RichTextBox richTextBoxMSIL;
        internal TabPage tabPageExosAlgo;
        internal SplitContainer splitContainerExosAlgo;
        internal WebBrowser webBrowserExosAlgo;
        private SplitContainer splitContainerAlgoBas;
        private TreeView treeViewExosAlgo;
        private ToolStrip toolStripAlgo;
        private ToolStripButton toolStripButtonAlgoRep;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton toolStripButtonAlgoQuest;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripButton toolStripButtonAlgoClose;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton toolStripButtonAlgoOpen;
        internal TabPage tabPageExosObjet;
        internal SplitContainer splitContainerExosObjet;
        internal WebBrowser webBrowserExosObjet;
        private TreeView treeViewExosObjet;
        private SplitContainer splitContainerObjetBas;
        private ToolStrip toolStripExosObjet;
        private ToolStripButton toolStripButtonObjetRep;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButtonObjetQuest;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButtonObjetClose;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton toolStripButtonObjetOpen;
        internal TabPage tabPageTest;
        internal SplitContainer splitContainerTest;
        private ToolStrip toolStripTest;
        private ToolStripButton toolStripButtoRep;
        internal WebBrowser webBrowserQuest_Rep;
        private Label labelThemes;
        private SplitContainer splitContainerTestHaut;
        private ToolStripButton toolStripButtonQuest;
        private ToolStripSeparator toolStripSeparator16;
        private TreeView treeViewTest;
        private ToolStripButton toolStripButtonAlgoInfo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem lesStatistiquesDeVotreProgressionToolStripMenuItem;
        internal ToolStripButton toolStripButtonCompile;
        #endregion CONTROLES

        #region DICO KEYWORD, fin de lexemes, colors et constantes
        /// <summary>
        /// Keyword list copied from tkeyWords; isKeyWord searches it by exact, case-sensitive
        /// match.
        /// </summary>
        List<string> keyWords = new List<string>(tkeyWords);
        /// <summary>
        /// Characters that end a word for the keyword scan, checked through isFinLexeme.
        /// </summary>
        List<char> finLexemes = new List<char>(tfinLexemes);
        /// <summary>
        /// Default keyword, comment and string colors; loadColor resets all three to these values
        /// before reading the saved file.
        /// </summary>
        Color colorKeyWord = Color.Blue;
        Color colorComment = Color.Chocolate;
        Color colorChaine = Color.ForestGreen;
        /// <summary>
        /// Shared by coloriserLigne and coloriserCharString: true while inside a double-quoted
        /// literal, toggled at each unescaped double quote, and cleared when a literal has been
        /// colored.
        /// </summary>
        private bool stringEnCours = false;
        const string separateur = " :: ";
        /// <summary>
        /// ARGB values in the fixed order keyword, comment, string; this index order is also the
        /// row order in _InitData.xml.
        /// </summary>
        private int[] TCouleurs = new int[3];
        DataTable TableColor = new DataTable();
        private DataSet dataSetInitData;
        #region MANIPULATION DES COULEURS
        /// <summary>
        /// Rebuilds the "InitData" table inside dataSetInitData, so that field must be non-null
        /// first; in the code here only loadColor assigns it. The parameter is replaced by a new
        /// local table, and only the dataset receives the result.
        /// </summary>
        private void creerTableColor(DataTable datTable)
        {
            if (dataSetInitData.Tables.Count != 0)
                dataSetInitData.Tables.Remove("InitData");
            datTable = new DataTable("InitData");

            // Snapshots the current colors as ARGB ints so they can be stored as Int32 cells.
            TCouleurs[0] = colorKeyWord.ToArgb();
            TCouleurs[1] = colorComment.ToArgb();
            TCouleurs[2] = colorChaine.ToArgb();

            // One Int32 column named "couleurs"; the loop below adds three rows, one per color, in
            // TCouleurs order.
            DataColumn column = new DataColumn();
            column.DataType = Type.GetType("System.Int32");
            column.Caption = "valColor";
            column.ColumnName = "couleurs";
            datTable.Columns.Add(column);

            DataRow row;
            for (int i = 0; i < TCouleurs.Length; i++)
            {
                row = datTable.NewRow();
                row["couleurs"] = TCouleurs[i];
                datTable.Rows.Add(row);
            }
            // The dataset now holds the table that storeColor serialises.
            dataSetInitData.Tables.Add(datTable);
        }
        /// <summary>
        /// Writes the colors to appPath\Modeles\_InitData.xml, the same path loadColor reads, so a
        /// saved set is picked up at the next load.
        /// </summary>
        private void storeColor()
        {
            creerTableColor(TableColor);
            dataSetInitData.WriteXml(appPath + @"\Modeles" + @"\" + "_InitData.xml");
        }
        /// <summary>
        /// Resets the three colors to their defaults, then overrides them from _InitData.xml when
        /// the file exists. Any read or parse error is swallowed. Because the Color fields are
        /// assigned only after all three rows have been read, a failure part-way leaves the
        /// defaults in place.
        /// </summary>
        private void loadColor()
        {
            colorKeyWord = Color.Blue;
            colorComment = Color.Chocolate;
            colorChaine = Color.ForestGreen;

            if (File.Exists(appPath + @"\Modeles" + @"\" + "_InitData.xml"))
            {
                // A fresh dataset named "InitCouleur" is created on every load, replacing any
                // earlier one.
                dataSetInitData = new DataSet
                    ("InitCouleur");
                try
                {
                    dataSetInitData.ReadXml(appPath + @"\Modeles" + @"\" + "_InitData.xml");
                    DataTable datTable = dataSetInitData.Tables[0];
                    {
                        // Expects at least three rows in keyword, comment, string order; with
                        // fewer rows, Rows[i] throws and the catch keeps the defaults.
                        for (int i = 0; i < 3; i++)
                        {
                            DataRow row = datTable.Rows[i];
                            TCouleurs[i] = Convert.ToInt32(row["couleurs"]);
                        }
                        // FromArgb(int) restores the alpha byte stored with each value, as well as
                        // the RGB channels.
                        colorKeyWord = Color.FromArgb(TCouleurs[0]);
                        colorComment = Color.FromArgb(TCouleurs[1]);
                        colorChaine = Color.FromArgb(TCouleurs[2]);
                    }
                }
                catch
                { }
            }
        }
        #endregion MANIPULATION DES COULEURS
        #endregion DICO KEYWORD, fin de lexemes, colors et constantes

        #endregion DECLARATIONS

        #region CONSTRUCTION WinFormEdiCompile & gestionnaire d'incidents
        /// <summary>
        /// Order matters: the controls must exist before InitCompiler, Init_IHM and the Indenteur
        /// use them, and the drag handlers are attached only after the editor has been created.
        /// </summary>
        public WinFormEdiCompile()
        {
            InitializeComponent();

            InitCompiler();

            Init_IHM();
            // cette classe indente les lignes d'un fichier cs ouvert dans l'éditeur
            indentRichtx = new Indenteur("", this.richTextBoxEditeur, this.toolStripProgressBarIndentColor);

            #region gestion Drag&drop du editeur
            // The drop handlers are wired here in code; AllowDrop must be true or the editor never
            // raises DragEnter or DragDrop.
            this.richTextBoxEditeur.DragEnter += new System.Windows.Forms.DragEventHandler(this.richTextBoxEditeur_DragEnter);
            this.richTextBoxEditeur.DragDrop += new System.Windows.Forms.DragEventHandler(this.richTextBoxEditeur_DragDrop);
            this.richTextBoxEditeur.AllowDrop = true;
            #endregion
        }

        /// <summary>
        /// Offers the Copy effect only for file drops; for other data the effect stays None, and
        /// DragDrop does not fire.
        /// </summary>
        private void richTextBoxEditeur_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }
        private void richTextBoxEditeur_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The EndsWith checks are case-sensitive, so a file such as "Prog.CS" is ignored just
            // like any other extension.
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only a drop of exactly one .txt or .cs file is loaded; anything else does nothing.
            if (fileList.Length == 1 && (fileList[0].EndsWith(".txt") || fileList[0].EndsWith(".cs")))
            {
                // Only the file name is kept, so "C:\work\Test.cs" gives nomFichier "Test.cs", and
                // later "Test.exe" and "Test.il".
                nomFichier = Path.GetFileName(fileList[0]);
                this.Text = titre + " : " + nomFichier;
                // charge l'editeur
                if (fileList[0].EndsWith(".txt"))
                {
                    // .txt files are read as plain text, .cs files as RTF unless they are plain text.
                    this.richTextBoxEditeur.LoadFile(fileList[0], RichTextBoxStreamType.PlainText);
                }
                else
                    if (fileList[0].EndsWith(".cs"))
                    {
                        // Reads the whole file once to test for an RTF header. For example,
                        // content beginning "{\rtf1" loads as RichText, while "using System;"
                        // loads as PlainText.
                        this.richTextBoxEditeur.LoadFile(fileList[0], File.ReadAllText(fileList[0]).StartsWith(@"{\rtf") ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
                    }
                // positionne l'ascenseur en haut du contenu de editeur
                setAfterLoad();
            }
        }
        #endregion CONSTRUCTION WinFormEdiCompile & gestionnaire d'incidents

        #region FONCTIONS D'ECRITURE HTML DE RICHTEXTBX
        bool isIncident = false;    // est à true s'il y a un incident dans le IDE
        /// <summary>
        /// est à true s'il y a une demande de numérotation de l'éditeur
        /// </summary>
        public bool isNumerotation = false;   // est à true s'il y a une demande de numérotation de l'éditeur

        private FAide Aide = null;
        /// <summary>
        /// colore la sélection à partir de la position courante de l'éditeur
        /// </summary>
        /// <param name="Texte">texte dont la longueur est prise si nbrCar vaut -1</param>
        /// <param name="nbrCar">nombre de caractères à colorer (-1 : tout le texte)</param>
        /// <param name="couleur">couleur appliquée</param>
        private void colorierSelection(string Texte, int nbrCar, Color couleur)
        {
            // A value of -1 means the full length of Texte. The selection starts wherever the
            // caller put SelectionStart.
            if (nbrCar == -1)
                this.richTextBoxEditeur.SelectionLength = Texte.Length;
            else
                this.richTextBoxEditeur.SelectionLength = nbrCar;
            this.richTextBoxEditeur.SelectionColor = couleur;
            // Resets the font as well, so string and comment runs are never left bold from keyword
            // coloring.
            this.richTextBoxEditeur.SelectionFont = FontInit;
        }
        /// <summary>
        /// Called with i on an opening quote; it finds how many characters to color from that quote
        /// and moves i onto the last colored character. For x = "ab"; with i=4, temp is ab"; and
        /// the closing quote sits at j=2, which toggles stringEnCours off, so numCharNext is 4 and
        /// the run "ab" (with its quotes) is colored. For the char literal 'a' with stringEnCours
        /// false, the quote at j=1 gives 3.
        /// </summary>
        private void coloriserCharString(char carLu, string Texte, int posLigne, string sentinelle, ref int DebutMot, ref int i)
        {
            string temp = Texte.Substring(i + 1);
            int numCharNext = -1;

            // Gestion d'une sentinelle prématurée (erreurs de compilation de l' utilisateur).
            // Si la sentinelle a été interceptée avant une presumée fin de la chaine.
            // Cas d'une chaine vide : ""
            for (int j = 0; j < temp.Length; j++)
            {
                // An empty literal "" is caught by the first character after the quote; 2 selects
                // both quotes.
                if (temp[0] == '\"')
                {
                    numCharNext = 2;
                    break;
                }
                // Inside a double-quoted literal, a single quote does not change stringEnCours, so
                // the loop goes on past it until the next double quote.
                if ((temp[j] == '\"' || temp[j] == '\'') && j != 0)
                {
                    // cas des écritures "\"" ou '\'' :
                    // le char " est neutralisé
                    if (temp[j - 1] == '\\')
                        continue;
                    stringEnCours ^= (temp[j] == '\"');

                    if (!stringEnCours)
                    {
                        //alors fin de string trouvée
                        numCharNext = j + 2;
                        break;
                    }
                }
            }
            // With no closing quote, the run extends through the end of the line; IndexOf('\n') +
            // 2 counts the opening quote, the characters up to the newline, and the newline
            // itself.
            if (numCharNext == -1)  //fin du texte acquise, pas de fin de **string** presumée
                numCharNext = temp.IndexOf('\n') + 2;
            // A result of 1 means IndexOf returned -1, so there is no newline. The run then stops
            // just before the sentinel: for "abc plus EOT, the sentinel is at index 3, so 4
            // characters are colored.
            if (numCharNext == 1) //si pas de fin de ligne reste sentinelle
                numCharNext = temp.IndexOf(sentinelle) + 1;

            DebutMot = i;
            // Selection positions are absolute in the editor, so the line offset posLigne is added
            // to the index within Texte.
            this.richTextBoxEditeur.SelectionStart = DebutMot + posLigne;

            colorierSelection(Texte, numCharNext, colorChaine);
            // ajuste la position du caret à la fin de la coloration chaine
            if (numCharNext > 0)
            {
                // i lands on the last colored character, and the caller's loop increment steps
                // past it. In the x = "ab"; example, i goes from 4 to 7.
                i += numCharNext - 1;
            }
            // Cleared so that the next literal starts in the not-in-string state, whatever the
            // scan loop left behind.
            stringEnCours = false;
        }
        private bool isFinLexeme(char car)
        {
            return finLexemes.Contains(car);
        }
        private bool isKeyWord(string mot)
        {
            return keyWords.Contains(mot);
        }
        /// <summary>
        /// Valide les caractères minimuns du C# (Ecrit en français,
        /// il est necessaire de définir les caractères considérés comme valide)
        /// </summary>
        /// <param name="ch">caractère à valider</param>
        public bool isCarValide(char ch)
        {
            // Accepts 65–90 (A–Z), 97–122 (a–z) and 192–254 (Latin-1 accented letters). Digits,
            // '_' and every other symbol return false and therefore end the word being built.
            if ((ch > 64 && ch < 91) || (ch > 96 && ch < 123) || (ch > 191 && ch < 255))
                return true;   // char alpha maj, alpha min, accentués français
            else
                return false;  // chiffre, glyphes
        }
        private void coloriserLigne(string Texte, int posLigne)
        {
            // An end marker that should not occur in source text. Because it is not a valid word
            // character, it flushes the last word of the text through the keyword test.
            string sentinelle = Convert.ToString((char)4);      // caractère 4 (EOT, End Of Text) non imprimable
            string mot = "";
            char carLu;                                         // caractère lu sur la ligne texte
            char carPrec;                                       // caractère précedent le caractère lu
            // Starting at -1 lets a word at index 0 be colored from DebutMot+1 = 0.
            int DebutMot = -1;                                  // position de départ de la coloration du mot trouvé

            // charactère EOT marque la fin de la ligne
            Texte += sentinelle;
            //lit le premier caractère avant de le traiter
            carLu = ' ';
            for (int i = 0; i < Texte.Length; i++)
            {
                //un cycle avant d'examiner le caractère lu, on mémorise le précédent
                carPrec = carLu;
                // carPrec holds the previous character; it is needed to recognise two-character
                // comment openers and escaped quotes.
                carLu = Texte[i];

                // on coloriera la selection des délimiters (strings et commentaires)
                //         " string " [position de départ = posLigne]
                #region coloriser les strings
                if (carLu == '\"' || carLu == '\'')
                {
                    // Only a double quote starts string mode, so single quotes are handled as
                    // character literals in coloriserCharString.
                    stringEnCours = (carLu == '\"');
                    // cas des écritures "\"" ou '\'' :
                    // gestion du caractère antislash
                    if (carPrec == '\\')
                        continue;
                    // coloriserCharString advances i past the literal; the continue skips the
                    // keyword branch for the quote character.
                    coloriserCharString(carLu, Texte, posLigne, sentinelle, ref DebutMot, ref i);
                    continue;
                }
                #endregion coloriser les strings

                #region choix multi-lignes : coloriser les commentaires
                if (carLu == '/' && carPrec == '/' || carLu == '*' && carPrec == '/')
                {
                    // j points at the first '/' of the opener, so temp begins with the comment
                    // itself.
                    int j = i;
                    int numCharNext = 0;
                    if (i != 0)
                        j = i - 1;
                    string temp = Texte.Substring(j);
                    if (carLu == '/')
                    {
                        // A line comment runs up to, but not including, the newline, or else up to
                        // the sentinel.
                        numCharNext = temp.IndexOf('\n');
                        if (numCharNext == -1)
                            numCharNext = temp.IndexOf(sentinelle);
                    }
                    else
                    {
                        numCharNext = temp.IndexOf("*/") + 2;
                        if (numCharNext < 2)
                            numCharNext = temp.IndexOf(sentinelle);
                    }
                    // The first '/' went through the word branch, which normally set DebutMot to
                    // its index j, so coloring starts at the comment opener.
                    if (DebutMot != -1)
                    {
                        this.richTextBoxEditeur.SelectionStart = DebutMot + posLigne;
                        colorierSelection(Texte, numCharNext, colorComment);
                    }
                    // Puts i on the last character of the comment. For a line comment that is the
                    // character before '\n', so the newline is then processed as a delimiter.
                    if (numCharNext > 0)
                        i = j + numCharNext - 1;
                    // The end of the comment acts as the delimiter for the next word.
                    DebutMot = i;
                    continue;
                }
                //choix mono-lignes
                else
                {
                    //Extraire les mots clé de la ligne
                    // rétablir la police de caractère et la couleur par défaut
                    this.richTextBoxEditeur.SelectionFont = FontInit;
                    // Letters that are not word-ending characters accumulate into mot; any other
                    // character closes the current word.
                    if (!isFinLexeme(carLu) && isCarValide(carLu)) // si le caractère est valide pour le C#
                        mot += carLu.ToString();  // agrège les caractères le composant dans un buffer
                    else
                    {
                        // examine si le mot de ce buffer est un mot clé du langage
                        if (isKeyWord(mot))
                        {
                            // The keyword spans long_mot characters starting just after the
                            // previous delimiter, offset by posLigne into the editor.
                            int long_mot = mot.Length;
                            // on surligne les keywords
                            this.richTextBoxEditeur.SelectionStart = DebutMot + 1 + posLigne;
                            this.richTextBoxEditeur.SelectionLength = long_mot;
                            this.richTextBoxEditeur.SelectionColor = colorKeyWord;
                            this.richTextBoxEditeur.SelectionFont = FontGras;

                            // Moving past the word and restoring FontInit keeps the bold from
                            // spreading to the following text.
                            this.richTextBoxEditeur.SelectionStart += long_mot;
                            this.richTextBoxEditeur.SelectionFont = FontInit;
                        }
                        // The buffer is emptied on every delimiter, whether or not the word was a
                        // keyword, and the delimiter's index becomes the start reference for the
                        // next word.
                        mot = "";   // on vide le nb du mot
                        DebutMot = i;
                    }
                    continue;
                }
                #endregion choix multi-lignes
            }
        }
        /// <summary>
        /// Colors the whole editor in one pass with offset 0. The editor is disabled during the
        /// pass and enabled again afterwards.
        /// </summary>
        private void coloriserTout()
        {
            richTextBoxEditeur.Enabled = false;
            string texte = richTextBoxEditeur.Text;
            richTextBoxEditeur.SelectionColor = Color.Black;
            //posit au debut de la ligne
            richTextBoxEditeur.SelectAll();
            coloriserLigne(texte, 0);
            richTextBoxEditeur.Enabled = true;
        }
        private void RAZ_Font()
        {
            // Runs only with no selection, so it affects the typing position rather than any
            // selected text.
            if (richTextBoxEditeur.SelectionLength == 0)
            {
                // Under Mono a click past the end of a line can leave the caret after the line's own
                // newline, where a font change or Enter breaks the text: it goes back before it.
                int pos = richTextBoxEditeur.SelectionStart;
                if (richTextBoxEditeur.GetFirstCharIndexOfCurrentLine() != richTextBoxEditeur.GetFirstCharIndexFromLine(richTextBoxEditeur.GetLineFromCharIndex(pos)))
                    richTextBoxEditeur.SelectionStart = pos - 1;
                // Font de la ligne en cours
                richTextBoxEditeur.SelectionFont = FontInit;
                // couleur de la ligne en cours
                richTextBoxEditeur.SelectionColor = Color.Black;
            }
        }
        /// <summary>
        /// Drops the first two hex digits, the alpha byte. Color.Blue gives "ff0000ff", which
        /// becomes "0000ff"; for opaque colors the hex string always has eight digits.
        /// </summary>
        private string CoulHTML(string couleur)
        {
            return (couleur.Substring(2));
        }
        /// <summary>
        /// Converts a pixel indent into &amp;nbsp; entities: indent/indentPixels + 1 of them when
        /// indent is non-zero, so an indent of two indentPixels gives three. A zero indent gives an
        /// empty string.
        /// </summary>
        private string NbrBlancs(int indent)
        {
            string res = "";
            if (indent != 0)
            {
                for (int i = 0; i <= indent / Indenteur.indentPixels; i++)
                    res += "&nbsp;";
            }
            return res;
        }
        /// <summary>
        /// Convertit le contenu de l'éditeur en HTML en conservant les couleurs et les styles
        /// </summary>
        private string ConvertRtfToHTML()
        {
            const string teteHtml = "<html><head><title></title></head> <body>";
            const string piedHtml = "</body></html>";

            char retour = '\r';
            char RC = '\n';
            String content = "";
            String police = "";
            String retHtml = "";
            Color couleur;
            bool italic, bold;
            int richTextLength, i;
            char car;

            // With an empty editor the opening block is skipped, and only piedHtml is returned.
            richTextLength = richTextBoxEditeur.Text.Length;
            if (richTextLength != 0)
            {
                i = 0;
                content = teteHtml + retour + RC;
                // The style of the first character becomes the initial state. The tags opened here
                // are closed or switched later, whenever a character's style differs.
                this.richTextBoxEditeur.SelectionStart = i;
                this.richTextBoxEditeur.SelectionLength = 1;
                couleur = this.richTextBoxEditeur.SelectionColor;
                Font fontPrec = this.richTextBoxEditeur.SelectionFont;
                italic = fontPrec.Italic;
                bold = fontPrec.Bold;
                content += "<font face=\"" + police + "\" color=\"" + this.CoulHTML(couleur.ToArgb().ToString("x")) + "\" size= \"\">" + retour + RC;
                if (bold)
                    content += "<b>";
                if (italic)
                    content += "<i>";

                //avec graphique apparition/disparition du ProgressBar
                this.toolStripProgressBarIndentColor.Visible = true;
                this.toolStripProgressBarIndentColor.Maximum = 100;
                this.toolStripProgressBarIndentColor.Minimum = 0;

                // raz le charCounter et le valCounter
                i = 0;
                // Walks the text one character at a time by moving a one-character selection and
                // reading SelectedText, SelectionColor and SelectionFont, so the work grows with
                // text length.
                while (i < richTextLength)
                {

                    // mise à jour de ProgressBar
                    this.toolStripProgressBarIndentColor.Value = i * 100 / richTextLength;

                    this.richTextBoxEditeur.SelectionStart = i;
                    this.richTextBoxEditeur.SelectionLength = 1;
                    string texteSelect = richTextBoxEditeur.SelectedText;
                    // A one-character selection can read back as empty; such positions are
                    // skipped.
                    if (texteSelect == "")
                    {
                        i++;
                        continue;
                    }
                    car = texteSelect[0];


                    // Newlines and spaces are emitted without checking color or font, so the
                    // tracked style state is not updated for them.
                    if (texteSelect == "\n" || texteSelect == " ")
                    //comme on est dans le IF, ce n'est pas la peine de faire un test
                    {
                        if (car == '\n')
                        {
                            content += "<br>";
                            // gérer l'indentation ici ° avec SelectionIndent
                            content += NbrBlancs(richTextBoxEditeur.SelectionIndent);
                        }
                        else
                            if (car == ' ')
                                content += "&nbsp;";
                    }
                    else
                    {
                        // A color change closes the current font tag and opens a new one with the
                        // new color.
                        if (this.richTextBoxEditeur.SelectionColor != couleur)
                            content += "</font><font color" +
                              "=\"" + this.CoulHTML(this.richTextBoxEditeur.SelectionColor.ToArgb().ToString("x")) + "\">";
                        fontPrec = this.richTextBoxEditeur.SelectionFont;
                        // Italic and bold tags open or close only when the style differs from the
                        // previous non-blank character.
                        if (fontPrec.Italic != italic)
                            if (fontPrec.Italic)
                                content += "<i>";
                            else
                                content += "</i>";
                        if (fontPrec.Bold != bold)
                            if (fontPrec.Bold)
                                content += "<b>";
                            else
                                content += "</b>";
                        // Accented French letters and the < and > signs are written as HTML
                        // entities; other characters are copied as they are.
                        switch (car)
                        {
                            //    [HTML]   ------ afficheur d'haute qualité
                            //    [HTML]   Les accents graves
                            case 'à':
                                content += "&agrave;";
                                break;
                            case 'è':
                                content += "&egrave;";
                                break;
                            case 'ù':
                                content += "&ugrave;";
                                break;
                            //    [HTML]   Les accents aigus
                            case 'é':
                                content += "&eacute;";
                                break;

                            //    [HTML]   Les accents circonflexes, diérèses, cédilles
                            case 'â':
                                content += "&acirc;";
                                break;
                            case 'ê':
                                content += "&ecirc;";
                                break;
                            case 'î':
                                content += "&icirc;";
                                break;
                            case 'û':
                                content += "&ucirc;";
                                break;
                            case 'ô':
                                content += "&ocirc;";
                                break;
                            case 'ä':
                                content += "&auml;";
                                break;
                            case 'ë':
                                content += "&euml;";
                                break;
                            case 'ï':
                                content += "&iuml;";
                                break;
                            case 'ü':
                                content += "&uuml;";
                                break;
                            case 'ö':
                                content += "&ouml;";
                                break;
                            case 'ç':
                                content += "&ccedil;";
                                break;
                            //    [HTML]   < et >
                            case '<':
                                content += "&lt;";
                                break;
                            case '>':
                                content += "&gt;";
                                break;
                            //    [HTML]   Sauts de ligne
                            case '\n':
                                content += "<br>";
                                break;
                            default:
                                content += car.ToString();
                                break;
                        }
                        // The style state is updated only after a visible character, and the next
                        // comparison is made against these values.
                        couleur = this.richTextBoxEditeur.SelectionColor;
                        italic = fontPrec.Italic;
                        bold = fontPrec.Bold;
                    }
                    i++;
                }
                // Closes the italic and bold tags left open by the last character.
                if (italic)
                    content += "</i>";
                if (bold)
                    content += "</b>";
                retHtml = content;
            }

            // The progress bar is reset on both paths, including the empty-text path.
            toolStripProgressBarIndentColor.Value = 0;
            this.toolStripProgressBarIndentColor.Visible = false;
            return retHtml + piedHtml;
        }
        #endregion FONCTIONS D'ECRITURE HTML DE RICHTEXTBX

        #region CONSTRUCTION Executable C#, IL automatique
        /// <summary>
        /// "Test.cs" gives "Test.exe"; an empty name gives exesource.exe. buildNomMSIL follows the
        /// same rule with ".il".
        /// </summary>
        private string buildNomExe(string nomFich)
        {
            if (nomFich == "")
                return @"exesource.exe";
            return Path.GetFileNameWithoutExtension(nomFich) + ".exe";
        }
        private string buildNomMSIL(string nomFich)
        {
            if (nomFich == "")
                return @"exesource.il";
            return Path.GetFileNameWithoutExtension(nomFich) + ".il";
        }

        /// <summary>
        /// Built once by InitCompiler and kept for later compilations.
        /// </summary>
        CodeDomProvider codeProvider;
        CompilerParameters compilerOptions;
        /// <summary>
        /// Creates the Exec, Sources, Aide and MSIL folders under appPath if they are missing, then
        /// sets up a C# compiler that writes a debuggable exe into Exec.
        /// </summary>
        private void InitCompiler()
        {
            // construction de répertoires adéquats, dans le dossier de l'application
            if (!Directory.Exists(appPath + @"\Exec")) Directory.CreateDirectory(appPath + @"\Exec");
            if (!Directory.Exists(appPath + @"\Sources")) Directory.CreateDirectory(appPath + @"\Sources");
            if (!Directory.Exists(appPath + @"\Aide")) Directory.CreateDirectory(appPath + @"\Aide");
            if (!Directory.Exists(appPath + @"\MSIL")) Directory.CreateDirectory(appPath + @"\MSIL");

            // Assemblies that compiled user programs can reference. System.Core and
            // System.Xml.Linq belong to .NET 3.5 and later, which matches the v4.0 compiler chosen
            // below.
            string[] erefs = { "System.dll", "mscorlib.dll",
            "System.Data.dll", "System.Xml.dll", "System.Drawing.dll",
            "System.Core.dll", "System.Xml.Linq.dll", "System.Windows.Forms.dll"
            };
            // [CODEDOM]  Générer les paramètres d'exécution du compilateur
            // [CODEDOM]   ont accés aux RDLL/assemblys de la liste erefs
            // [CODEDOM]   génère un exécutable, inclus les informations de débogage
            compilerOptions = new CompilerParameters();
            compilerOptions.ReferencedAssemblies.AddRange(erefs);
            // Produces an .exe rather than a library, and emits debug information alongside it.
            compilerOptions.GenerateExecutable = true;
            compilerOptions.IncludeDebugInformation = true;
            // [CODEDOM]  Assigner un répertoire, c'est plus propre
            compilerOptions.OutputAssembly = appPath + @"\Exec\" + @"exesource.exe";
            Dictionary<string, string> providerOptions = new Dictionary<string, string>();
            // The "CompilerVersion" provider option makes CSharpCodeProvider use the v4.0
            // compiler.
            providerOptions.Add("CompilerVersion", "v4.0");
            codeProvider = new Microsoft.CSharp.CSharpCodeProvider(providerOptions);
        }
        #endregion CONSTRUCTION Executable C#, IL automatique

        #region METHODES DIVERSES
        /// <summary>
        /// null gives "", "C:\x" gives "C:\x\", and a path already ending in a backslash is
        /// returned unchanged.
        /// </summary>
        private string nomDossierAvecSlash(string nomDossier)
        {
            if (nomDossier == null) return "";
            if (nomDossier.EndsWith(@"\")) return nomDossier;
            return nomDossier + @"\";
        }

        /// <summary>
        /// Exec, compile, save, print, zoom, numbering and reflection follow the activer argument.
        /// Cut and copy depend only on whether text is selected, and paste only on whether the
        /// clipboard holds text.
        /// </summary>
        private void ActiverButtons(bool activer)
        {
            this.toolStripButtonExec.Enabled = activer;
            toolStripButtonCompile.Enabled = activer;
            this.saveToolStripButton.Enabled = activer;
            this.printToolStripButton.Enabled = activer;
            this.cutToolStripButton.Enabled =
                this.richTextBoxEditeur.SelectionLength != 0;
            this.copyToolStripButton.Enabled =
                (this.richTextBoxEditeur.SelectionLength != 0);
            //    [Paste]  Paste
            this.pasteToolStripButton.Enabled =
                Clipboard.ContainsText();
            toolStripButtonZoom.Enabled = activer;
            toolStripButtonNumLigne.Enabled = activer;
            toolStripButtonReflexion.Enabled = activer;
        }
        #endregion METHODES DIVERSES

        #region EXCECUTION CODE AFFICHAGE IL DU COMPILE C#
        /// <summary>
        /// Runs ildasm, resolved through the process search path, on Exec\&lt;name&gt;.exe and
        /// writes MSIL\&lt;name&gt;.il, then loads that file into the MSIL tab. Any exception, such
        /// as the tool not being found or the output file being missing, shows an explanatory
        /// message instead.
        /// </summary>
        private void Executeildasm()
        {
            // On désassemble l'image code exe en code MSIL
            Process pc = new Process();
            string NomMSIL = buildNomMSIL(nomFichier);
            pc.StartInfo.FileName = "ildasm";
            // Both paths are quoted so that spaces in appPath stay inside a single argument.
            pc.StartInfo.Arguments =
                "\"" + appPath + @"\Exec\" + buildNomExe(nomFichier) + "\"" + @" /output:" + "\"" + appPath + @"\MSIL\" + NomMSIL + "\"";
            pc.StartInfo.CreateNoWindow = true;
            // Cacher console
            pc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Lancer l'application
            try
            {
                pc.Start();
                // Blocks until ildasm exits, because the .il file is read immediately afterwards.
                pc.WaitForExit();
                richTextBoxMSIL.LoadFile(appPath + @"\MSIL\" + NomMSIL, RichTextBoxStreamType.PlainText);
            }
            catch
            {
                string retLigne = "\r\n";
                // The message replaces any earlier MSIL text. It is shown bold and blue, and black
                // with FontInit is restored afterwards.
                richTextBoxMSIL.Clear();
                richTextBoxMSIL.SelectionFont = FontGras;
                richTextBoxMSIL.SelectionColor = Color.Blue;
                richTextBoxMSIL.AppendText(retLigne + "    Le code de désassemblage MSIL n'est pas disponible :"
                    + retLigne + retLigne);
                richTextBoxMSIL.AppendText("  - soit parce que le nom d'un de vos dossiers d'installation de µEdi C# comporte un ou plusieurs blancs (exemple : C:\\Exos en C#\\obvivex\\...), la suppression des blancs permettra l'accès au code MSIL (exemple : C:\\Exos_en_C#\\obvivex\\ ou bien C:\\ExosenC#\\obvivex\\)."
                    + retLigne + retLigne);
                richTextBoxMSIL.AppendText("  - soit parce que le SDK Net Framework 2.0 n'est pas installé, dès lors le désassemblage IL n'est pas généré."
                    + retLigne);
                richTextBoxMSIL.SelectionColor = Color.Black;
                richTextBoxMSIL.SelectionFont = FontInit;
            }
        }
        /// <summary>
        /// Starts appPath/MSIL/&lt;nom&gt; with the quoted path of Exec\&lt;name&gt;.exe as its
        /// argument, and does not wait for it to exit. Before the launch, it writes the exe name to
        /// MSIL\nomExe.txt for the reflection program to read.
        /// </summary>
        private void ExecuteFile(string nom)
        {
            Process pc = new Process();
            string NomExe = buildNomExe(nomFichier);
            pc.StartInfo.FileName = appPath + "/MSIL/" + nom;
            pc.StartInfo.Arguments = "\"" + appPath + @"\Exec\" + NomExe + "\"";
            // ecriture du fichier temporaire utilisé par le programme de reflexion
            using (StreamWriter sw = new StreamWriter(appPath + @"\MSIL\" + "nomExe.txt"))
            {
                //    [Reflex]  utilisé pour la reflexion
                try
                {
                    // If this write throws, the catch writes an "incident" line to the same file
                    // instead.
                    sw.WriteLine(NomExe);
                }
                catch
                {
                    sw.WriteLine("incident : " + NomExe + " absent.");
                }
            }

            // execution 
            pc.Start();

        }
        #endregion EXCECUTION CODE AFFICHAGE IL DU COMPILE C#
    }
}
