/*
 * The drawing is a set of real controls on panelDessin, listed in controles, while selection,
 * pointSouris and redimensionne hold the state of the current mouse gesture. Each add button
 * creates a control by reflection from its caption and passes it to ajouter. ajouter wires the
 * move and resize handlers and selects the control through choisir, which syncs the property
 * tools. Those tools write straight into the selected control, and avecClic records by name which
 * controls get a click handler. genererCode walks controles in creation order, and saving and
 * opening pass controles through BinaryFormatter and ListeCtrlSerial.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Fenêtre de construction d'IHM de l'éditeur, ouverte par "- IHM" : on dessine une fenêtre sur
    /// panelForm (boutons, zones de texte, étiquettes, boutons radio), puis "Générer" écrit dans
    /// l'éditeur le programme C# µ-EDI de cette fenêtre (classe Fenetre et classe Exemple).
    /// </summary>
    public class FormRad : Form
    {
        private RichTextBox editeur;
        private WinFormEdiCompile edi;
        // contrôles dessinés, dans leur ordre de création ; leur rang donne leur nom (button1, textBox2...)
        private List<Control> controles = new List<Control>();
        // noms des contrôles qui reçoivent un gestionnaire MouseClick
        private List<string> avecClic = new List<string>();
        /// <summary>
        /// The control the property tools edit; null when nothing is selected.
        /// </summary>
        private Control selection = null;
        /// <summary>
        /// The press point in the pressed control's client coordinates, used as the drag anchor.
        /// </summary>
        private Point pointSouris;
        /// <summary>
        /// Fixed at MouseDown for the whole gesture: true resizes, false moves.
        /// </summary>
        private bool redimensionne = false;
        // marge du coin inférieur droit d'un contrôle où la souris le redimensionne
        private const int coin = 6;

        private panelForm panelDessin;
        private Panel panelOutils;
        private Button buttonAjoutButton, buttonAjoutTextBox, buttonAjoutLabel, buttonAjoutRadioButton;
        private Label labelTexte;
        private TextBox textBoxTexte;
        private Button buttonFond, buttonPolice;
        private CheckBox checkBoxClic;
        private Label labelTaille;
        private NumericUpDown numericLargeur, numericHauteur;
        private Button buttonGenerer, buttonEnregistrer, buttonOuvrir, buttonEffacer;
        private ColorDialog colorDialog1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// choisir(null) needs the property tools already built; it disables them until a control
        /// is drawn.
        /// </summary>
        public FormRad(RichTextBox editeur, WinFormEdiCompile edi)
        {
            this.editeur = editeur;
            this.edi = edi;
            InitializeComponent();
            choisir(null);
        }

        /// <summary>
        /// Adds the button to panelOutils, so panelOutils must exist before the first call.
        /// </summary>
        private Button nouveauBouton(string texte, int x, int y, EventHandler clic)
        {
            Button b = new Button();
            b.Location = new Point(x, y);
            b.Size = new Size(110, 23);
            b.Text = texte;
            b.Click += clic;
            panelOutils.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// The four add-button captions must stay exact System.Windows.Forms type names, because
        /// buttonAjout_Click builds the type to create from the caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelOutils = new System.Windows.Forms.Panel();
            this.panelDessin = new panelForm();
            this.labelTexte = new System.Windows.Forms.Label();
            this.textBoxTexte = new System.Windows.Forms.TextBox();
            this.checkBoxClic = new System.Windows.Forms.CheckBox();
            this.labelTaille = new System.Windows.Forms.Label();
            this.numericLargeur = new System.Windows.Forms.NumericUpDown();
            this.numericHauteur = new System.Windows.Forms.NumericUpDown();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // panelOutils : boîte à outils et propriétés du contrôle choisi
            // 
            this.panelOutils.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOutils.Name = "panelOutils";
            this.panelOutils.Width = 130;
            this.buttonAjoutButton = nouveauBouton("Button", 10, 10, new EventHandler(this.buttonAjout_Click));
            this.buttonAjoutTextBox = nouveauBouton("TextBox", 10, 36, new EventHandler(this.buttonAjout_Click));
            this.buttonAjoutLabel = nouveauBouton("Label", 10, 62, new EventHandler(this.buttonAjout_Click));
            this.buttonAjoutRadioButton = nouveauBouton("RadioButton", 10, 88, new EventHandler(this.buttonAjout_Click));
            this.labelTexte.Location = new System.Drawing.Point(10, 122);
            this.labelTexte.Size = new System.Drawing.Size(110, 16);
            this.labelTexte.Text = "Text :";
            this.textBoxTexte.Location = new System.Drawing.Point(10, 140);
            this.textBoxTexte.Name = "textBoxTexte";
            this.textBoxTexte.Size = new System.Drawing.Size(110, 20);
            this.textBoxTexte.TextChanged += new System.EventHandler(this.textBoxTexte_TextChanged);
            this.buttonFond = nouveauBouton("BackColor...", 10, 166, new EventHandler(this.buttonCouleur_Click));
            this.buttonPolice = nouveauBouton("ForeColor...", 10, 192, new EventHandler(this.buttonCouleur_Click));
            this.checkBoxClic.Location = new System.Drawing.Point(10, 220);
            this.checkBoxClic.Name = "checkBoxClic";
            this.checkBoxClic.Size = new System.Drawing.Size(115, 20);
            this.checkBoxClic.Text = "MouseClick";
            this.checkBoxClic.CheckedChanged += new System.EventHandler(this.checkBoxClic_CheckedChanged);
            this.labelTaille.Location = new System.Drawing.Point(10, 250);
            this.labelTaille.Size = new System.Drawing.Size(110, 16);
            this.labelTaille.Text = "Fenêtre (l x h) :";
            this.numericLargeur.Location = new System.Drawing.Point(10, 268);
            this.numericLargeur.Maximum = 1200;
            this.numericLargeur.Minimum = 100;
            this.numericLargeur.Name = "numericLargeur";
            this.numericLargeur.Size = new System.Drawing.Size(52, 20);
            this.numericLargeur.Value = 371;
            this.numericLargeur.ValueChanged += new System.EventHandler(this.numericTaille_ValueChanged);
            this.numericHauteur.Location = new System.Drawing.Point(68, 268);
            this.numericHauteur.Maximum = 900;
            this.numericHauteur.Minimum = 100;
            this.numericHauteur.Name = "numericHauteur";
            this.numericHauteur.Size = new System.Drawing.Size(52, 20);
            this.numericHauteur.Value = 307;
            this.numericHauteur.ValueChanged += new System.EventHandler(this.numericTaille_ValueChanged);
            this.panelOutils.Controls.Add(this.labelTexte);
            this.panelOutils.Controls.Add(this.textBoxTexte);
            this.panelOutils.Controls.Add(this.checkBoxClic);
            this.panelOutils.Controls.Add(this.labelTaille);
            this.panelOutils.Controls.Add(this.numericLargeur);
            this.panelOutils.Controls.Add(this.numericHauteur);
            this.buttonGenerer = nouveauBouton("Générer", 10, 300, new EventHandler(this.buttonGenerer_Click));
            this.buttonEnregistrer = nouveauBouton("Enregistrer...", 10, 326, new EventHandler(this.buttonEnregistrer_Click));
            this.buttonOuvrir = nouveauBouton("Ouvrir...", 10, 352, new EventHandler(this.buttonOuvrir_Click));
            this.buttonEffacer = nouveauBouton("Effacer", 10, 378, new EventHandler(this.buttonEffacer_Click));
            // 
            // panelDessin : la fenêtre à dessiner, à sa taille
            // 
            this.panelDessin.BackColor = System.Drawing.SystemColors.Control;
            this.panelDessin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDessin.Location = new System.Drawing.Point(140, 10);
            this.panelDessin.Name = "panelDessin";
            this.panelDessin.Size = new System.Drawing.Size(371, 307);
            this.panelDessin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDessin_MouseDown);
            // 
            // saveFileDialog1, openFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "rad";
            this.saveFileDialog1.Filter = "Dessin d'IHM (*.rad)|*.rad";
            this.openFileDialog1.Filter = "Dessin d'IHM (*.rad)|*.rad";
            // 
            // FormRad
            // 
            this.ClientSize = new System.Drawing.Size(660, 420);
            this.Controls.Add(this.panelDessin);
            this.Controls.Add(this.panelOutils);
            this.Name = "FormRad";
            this.Text = "Construction d'une IHM";
            this.ResumeLayout(false);
        }

        #region Dessin
        // un contrôle du type du bouton cliqué, nommé par son type et son rang de création
        private void buttonAjout_Click(object sender, EventArgs e)
        {
            string genre = ((Button)sender).Text;
            // Finds the type in the assembly that defines Control and calls its parameterless
            // constructor.
            Control c = (Control)Activator.CreateInstance(typeof(Control).Assembly.GetType("System.Windows.Forms." + genre));
            // With two controls already drawn, "TextBox" gives textBox3.
            c.Name = Char.ToLower(genre[0]) + genre.Substring(1) + (controles.Count + 1);
            c.Text = c.Name;
            // Cascades new controls: the third control (Count 2) lands at (34, 34).
            c.Location = new Point(10 + 12 * controles.Count, 10 + 12 * controles.Count);
            ajouter(c);
        }

        private void ajouter(Control c)
        {
            // Multiline is forced so a TextBox can take any height; generating and reopening set
            // it the same way.
            if (c is TextBox) ((TextBox)c).Multiline = true;
            c.MouseDown += new MouseEventHandler(this.controle_MouseDown);
            c.MouseMove += new MouseEventHandler(this.controle_MouseMove);
            c.MouseUp += new MouseEventHandler(this.controle_MouseUp);
            controles.Add(c);
            panelDessin.Controls.Add(c);
            choisir(c);
        }

        private void choisir(Control c)
        {
            // Set first, because the assignments below fire TextChanged and CheckedChanged, whose
            // handlers must act on the new control.
            selection = c;
            // The tools are enabled only when there is a selection, so the color buttons cannot be
            // clicked while selection is null.
            textBoxTexte.Enabled = buttonFond.Enabled = buttonPolice.Enabled = checkBoxClic.Enabled = c != null;
            textBoxTexte.Text = c == null ? "" : c.Text;
            // Its handler removes and then re-adds the same name, so avecClic is left unchanged.
            checkBoxClic.Checked = c != null && avecClic.Contains(c.Name);
        }

        private void panelDessin_MouseDown(object sender, MouseEventArgs e)
        {
            choisir(null);
        }

        // Un appui dans le coin inférieur droit redimensionne le contrôle, ailleurs il le déplace.
        private void controle_MouseDown(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            choisir(c);
            pointSouris = e.Location;
            // With coin 6, a 75 by 23 button resizes when pressed at X ≥ 69 and Y ≥ 17.
            redimensionne = e.X >= c.Width - coin && e.Y >= c.Height - coin;
        }

        private void controle_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            // Only left-button drags of the control pressed last have any effect.
            if (e.Button != MouseButtons.Left || c != selection) return;
            // Moving shifts the control by the pointer's offset from pointSouris. The control
            // follows the pointer, so that offset returns to zero and the anchor never needs
            // updating: pressed at (5, 5), a move to (8, 7) shifts it by (3, 2).
            if (redimensionne)
            {
                // The pointer gives the new bottom-right corner, with a floor of 12 by 12.
                c.Size = new Size(Math.Max(e.X, 2 * coin), Math.Max(e.Y, 2 * coin));
            }
            else
                c.Location = new Point(c.Left + e.X - pointSouris.X, c.Top + e.Y - pointSouris.Y);
        }

        private void controle_MouseUp(object sender, MouseEventArgs e)
        {
            redimensionne = false;
        }

        private void textBoxTexte_TextChanged(object sender, EventArgs e)
        {
            // The text goes straight to the control, and that text is what generating and saving
            // read.
            if (selection != null) selection.Text = textBoxTexte.Text;
        }

        private void buttonCouleur_Click(object sender, EventArgs e)
        {
            // Both color buttons share this handler: the sender decides which property is edited,
            // and Cancel changes nothing.
            bool fond = sender == buttonFond;
            colorDialog1.Color = fond ? selection.BackColor : selection.ForeColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (fond) selection.BackColor = colorDialog1.Color;
                else selection.ForeColor = colorDialog1.Color;
            }
        }

        private void checkBoxClic_CheckedChanged(object sender, EventArgs e)
        {
            if (selection == null) return;
            // Removing before adding keeps at most one entry per name.
            avecClic.Remove(selection.Name);
            if (checkBoxClic.Checked) avecClic.Add(selection.Name);
        }

        private void numericTaille_ValueChanged(object sender, EventArgs e)
        {
            // This size becomes the generated form's Size.
            panelDessin.Size = new Size((int)numericLargeur.Value, (int)numericHauteur.Value);
        }

        private void buttonEffacer_Click(object sender, EventArgs e)
        {
            // Emptying controles restarts naming at rank 1.
            panelDessin.Controls.Clear();
            controles.Clear();
            avecClic.Clear();
            choisir(null);
        }
        #endregion

        #region Génération du programme
        private static string couleur(Color c)
        {
            // System colors are also named colors, so they are tested first. A custom color is
            // written with R, G and B only, which makes it opaque.
            if (c.IsSystemColor) return "System.Drawing.SystemColors." + c.Name;
            if (c.IsNamedColor) return "System.Drawing.Color." + c.Name;
            return "System.Drawing.Color.FromArgb(" + c.R + ", " + c.G + ", " + c.B + ")";
        }

        private static string chaine(string s)
        {
            // Backslashes are doubled first so the escapes added afterwards are not doubled again.
            // CR and LF use four-digit \x escapes so that a hex letter right after them is not
            // absorbed into the escape. For example, text a"b becomes "a\"b".
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\x000D").Replace("\n", "\\x000A") + "\"";
        }

        /// <summary>
        /// Le programme µ-EDI de la fenêtre dessinée : un champ public par contrôle, un gestionnaire
        /// _ClickSouris vide pour ceux choisis, puis chaque contrôle dans le constructeur.
        /// </summary>
        public string genererCode()
        {
            const string t = "        ";
            StringBuilder code = new StringBuilder();
            code.Append("using System;\r\nusing System.Drawing;\r\nusing System.Windows.Forms;\r\n\r\n");
            code.Append("public class Fenetre : System.Windows.Forms.Form\r\n{\r\n");
            // One public field per control, typed by the full name of its runtime type.
            foreach (Control c in controles)
                code.Append(t + "public " + c.GetType().FullName + " " + c.Name + ";\r\n");
            // Empty handlers are written only for names in avecClic, and each is named after its
            // control so the constructor can hook it up.
            foreach (Control c in controles)
                if (avecClic.Contains(c.Name))
                    code.Append(t + "private void " + c.Name + "_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)\r\n" + t + "{\r\n" + t + "}\r\n");
            code.Append(t + "public Fenetre()\r\n" + t + "{\r\n");
            code.Append(t + t + "this.Size = new System.Drawing.Size(" + panelDessin.Width + ", " + panelDessin.Height + ");\r\n");
            foreach (Control c in controles)
            {
                string ctrl = t + t + "this." + c.Name;
                code.Append(ctrl + " = new " + c.GetType().FullName + "();\r\n");
                // Without Multiline, a TextBox would keep its font-based height instead of the
                // drawn one.
                if (c is TextBox) code.Append(ctrl + ".Multiline = true;\r\n");
                code.Append(ctrl + ".SetBounds(" + c.Left + ", " + c.Top + ", " + c.Width + ", " + c.Height + ");\r\n");
                code.Append(ctrl + ".Name = " + chaine(c.Name) + ";\r\n");
                code.Append(ctrl + ".BackColor = " + couleur(c.BackColor) + ";\r\n");
                // ForeColor is written only when it is not one of the two default text colors.
                if (c.ForeColor != SystemColors.ControlText && c.ForeColor != SystemColors.WindowText)
                    code.Append(ctrl + ".ForeColor = " + couleur(c.ForeColor) + ";\r\n");
                code.Append(ctrl + ".Font = new System.Drawing.Font(\"Microsoft Sans Serif\", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));\r\n");
                code.Append(ctrl + ".Text = " + chaine(c.Text) + ";\r\n");
                if (avecClic.Contains(c.Name))
                    code.Append(ctrl + ".MouseClick += new System.Windows.Forms.MouseEventHandler(this." + c.Name + "_ClickSouris);\r\n");
                code.Append(t + t + "this.Controls.Add(this." + c.Name + ");\r\n");
                code.Append(ctrl + ".Enabled = true;\r\n");
                code.Append(ctrl + ".Dock = System.Windows.Forms.DockStyle.None;\r\n");
            }
            code.Append(t + t + "this.Text = \"Fenêtre générée par µ-EDI.C#\";\r\n");
            code.Append(t + t + "this.Show();\r\n" + t + "}\r\n}\r\n\r\n");
            code.Append("public class Exemple\r\n{\r\n" + t + "public static void Main()\r\n" + t + "{\r\n");
            code.Append(t + t + "System.Windows.Forms.Application.Run(new Fenetre());\r\n" + t + "}\r\n}\r\n");
            return code.ToString();
        }

        // le programme remplace le texte de l'éditeur, prêt à compiler
        private void buttonGenerer_Click(object sender, EventArgs e)
        {
            // Replaces the whole editor text. The drawing stays in controles, so Générer can be
            // pressed again after more edits.
            editeur.Text = genererCode();
            edi.setAfterLoad();
        }
        #endregion

        #region Enregistrer et ouvrir un dessin
        private void buttonEnregistrer_Click(object sender, EventArgs e)
        {
            // FileMode.Create overwrites an existing file, and the using block closes the stream
            // even if serializing throws.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                using (FileStream flux = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                    new BinaryFormatter().Serialize(flux, new ListeCtrlSerial(controles));
        }

        // les contrôles enregistrés reviennent avec leur type, leur nom, leurs limites, leur texte et leurs couleurs
        private void buttonOuvrir_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            ListeCtrlSerial liste;
            try
            {
                // A file holding another type fails the cast and also lands in the catch.
                using (FileStream flux = new FileStream(openFileDialog1.FileName, FileMode.Open))
                    liste = (ListeCtrlSerial)new BinaryFormatter().Deserialize(flux);
            }
            catch (Exception ex)   // un fichier qui n'est pas un dessin enregistré
            {
                MessageBox.Show("Le fichier [" + Path.GetFileName(openFileDialog1.FileName) + "] n'est pas un dessin de l'IHM.\r\n\r\n" + ex.Message, "Impossible d'ouvrir");
                return;
            }
            // Reached only after a successful read, so a failed open keeps the current drawing.
            // avecClic is emptied here and is not refilled.
            buttonEffacer_Click(sender, e);
            foreach (ctrlSerial cs in liste.listeCtrls)
            {
                // leType vaut Control.ToString(), par exemple "System.Windows.Forms.Button, Text: OK"
                Control c = (Control)Activator.CreateInstance(typeof(Control).Assembly.GetType(cs.leType.Split(',')[0]));
                // The saved names are kept, while controls added later are still named from
                // controles.Count.
                c.Name = cs.nom;
                // Set before Bounds so a TextBox keeps its saved height.
                if (c is TextBox) ((TextBox)c).Multiline = true;
                c.Bounds = new Rectangle(cs.position, cs.taille);
                c.BackColor = cs.couleur;
                c.ForeColor = cs.policeColor;
                c.Text = cs.texte;
                // Wires the mouse handlers and appends the controls in file order.
                ajouter(c);
            }
            // ajouter selected each control in turn; this call leaves none selected.
            choisir(null);
        }
        #endregion
    }
}
