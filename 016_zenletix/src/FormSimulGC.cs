/*
 * Simulates generational garbage collection with WinForms controls. Four panels stand for
 * generations 0, 1 and 2 and the large-object heap, and each object is a labelBloc laid end to end
 * in one panel, its width counting as its size in Ko. Allocation puts small blocks in generation 0
 * and large ones in the large-object panel, and collects when the target is full. Collecting
 * generation n removes blocks coloured objetLostColor and compacts the rest. For generations 0 and
 * 1 it also moves survivors up, collecting the next generation first when it lacks room.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    /// <summary>
    /// Simulateur du ramasse-miettes .NET : chaque génération est un panneau dont la largeur en
    /// pixels est la capacité en Ko ; chaque objet est un labelBloc aussi large que sa taille.
    /// </summary>
    public class FormSimulGC : Form
    {
        // hauteur d'un bloc dans les panneaux de génération
        public int hauteurGener = 30;
        // couleur d'un bloc dont la référence est perdue (objet = null)
        public static Color objetLostColor = Color.DimGray;
        // palette des objets actifs ; le Tag d'un bloc est son indice dans Tcoul
        public static Color[] Tcoul = { Color.LightSkyBlue, Color.LightGreen, Color.Khaki, Color.LightSalmon, Color.Plum, Color.Aquamarine, Color.Pink, Color.Wheat };
        // taille à partir de laquelle un objet va dans le tas des gros objets
        private const int tailleGros = 85;

        /// <summary>
        /// Each generation keeps three things in step: its panel, its block list in left-to-right
        /// order, and its memXAllouee, the sum of its block widths.
        /// </summary>
        public Panel generation0, generation1, generation2, generationGros;
        public int memG0Allouee, memG1Allouee, memG2Allouee, memGrosAllouee;
        public List<labelBloc> blocsG0 = new List<labelBloc>(), blocsG1 = new List<labelBloc>(),
                               blocsG2 = new List<labelBloc>(), blocsGros = new List<labelBloc>();
        /// <summary>
        /// Static counters shared by all instances; Balayer counts each block it disposes as
        /// destroyed and takes it off the deactivated count.
        /// </summary>
        public static int nbrObjDetruits = 0;
        public static int nbrObjDesactives = 0;

        private Label labelLibreG0, labelLibreG1, labelLibreG2, labelLibreGros, labelDetruits, labelDesactives;
        private Button buttonNouveau, buttonCollect;
        private Random alea = new Random();

        public FormSimulGC()
        {
            InitializeComponent();
            majLabelMemLibres();
        }

        private void InitializeComponent()
        {
            this.buttonNouveau = new System.Windows.Forms.Button();
            this.buttonCollect = new System.Windows.Forms.Button();
            this.labelDetruits = new System.Windows.Forms.Label();
            this.labelDesactives = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.generation0 = NouvelleGeneration("Génération 0", 256, 50, out labelLibreG0);
            this.generation1 = NouvelleGeneration("Génération 1", 512, 120, out labelLibreG1);
            this.generation2 = NouvelleGeneration("Génération 2", 768, 190, out labelLibreG2);
            this.generationGros = NouvelleGeneration("Gros objets", 768, 260, out labelLibreGros);
            // 
            // buttonNouveau
            // 
            this.buttonNouveau.Location = new System.Drawing.Point(12, 12);
            this.buttonNouveau.Name = "buttonNouveau";
            this.buttonNouveau.Size = new System.Drawing.Size(120, 25);
            this.buttonNouveau.Text = "new Objet( )";
            this.buttonNouveau.Click += new System.EventHandler(this.buttonNouveau_Click);
            // 
            // buttonCollect
            // 
            this.buttonCollect.Location = new System.Drawing.Point(140, 12);
            this.buttonCollect.Name = "buttonCollect";
            this.buttonCollect.Size = new System.Drawing.Size(120, 25);
            this.buttonCollect.Text = "GC.Collect( )";
            this.buttonCollect.Click += new System.EventHandler(this.buttonCollect_Click);
            // 
            // labelDetruits
            // 
            this.labelDetruits.Location = new System.Drawing.Point(280, 17);
            this.labelDetruits.Name = "labelDetruits";
            this.labelDetruits.Size = new System.Drawing.Size(160, 18);
            // 
            // labelDesactives
            // 
            this.labelDesactives.Location = new System.Drawing.Point(450, 17);
            this.labelDesactives.Name = "labelDesactives";
            this.labelDesactives.Size = new System.Drawing.Size(160, 18);
            // 
            // FormSimulGC
            // 
            this.ClientSize = new System.Drawing.Size(800, 330);
            this.Controls.Add(this.buttonNouveau);
            this.Controls.Add(this.buttonCollect);
            this.Controls.Add(this.labelDetruits);
            this.Controls.Add(this.labelDesactives);
            this.Name = "FormSimulGC";
            this.Text = "Simulation du GC .NET";
            this.ResumeLayout(false);
        }

        // un titre, le panneau de la génération (largeur = capacité en Ko) et son étiquette de mémoire libre
        private Panel NouvelleGeneration(string titre, int capacite, int y, out Label labelLibre)
        {
            Label labelTitre = new Label();
            labelTitre.Location = new Point(12, y);
            labelTitre.Size = new Size(250, 16);
            labelTitre.Text = titre + " (" + capacite + " Ko)";
            Panel panel = new Panel();
            panel.BackColor = Color.White;
            panel.BorderStyle = BorderStyle.None;
            panel.Location = new Point(12, y + 18);
            // Field initializers run before the constructor, so hauteurGener is already 30 when
            // InitializeComponent builds the panels.
            panel.Size = new Size(capacite, hauteurGener);
            labelLibre = new Label();
            labelLibre.Location = new Point(270, y);
            labelLibre.Size = new Size(200, 16);
            this.Controls.Add(labelTitre);
            this.Controls.Add(panel);
            this.Controls.Add(labelLibre);
            return panel;
        }

        public void majLabelMemLibres()
        {
            // Free space is panel width minus allocated width, e.g. 256 - 200 = 56 Ko left in
            // generation 0.
            labelLibreG0.Text = "libre : " + (generation0.Width - memG0Allouee) + " Ko";
            labelLibreG1.Text = "libre : " + (generation1.Width - memG1Allouee) + " Ko";
            labelLibreG2.Text = "libre : " + (generation2.Width - memG2Allouee) + " Ko";
            labelLibreGros.Text = "libre : " + (generationGros.Width - memGrosAllouee) + " Ko";
            labelDetruits.Text = "Objets détruits : " + nbrObjDetruits;
            labelDesactives.Text = "Objets désactivés : " + nbrObjDesactives;
        }

        // fin du dernier bloc : un nouvel objet se place après les blocs déjà là
        private int Fin(List<labelBloc> blocs)
        {
            // The last block's Right marks the end of used space only because Placer appends in
            // order and Balayer compacts in list order.
            return blocs.Count == 0 ? 0 : blocs[blocs.Count - 1].Right;
        }

        private void Placer(labelBloc bloc, Panel generation, List<labelBloc> blocs, ref int memAllouee)
        {
            bloc.Location = new Point(Fin(blocs), 0);
            generation.Controls.Add(bloc);
            blocs.Add(bloc);
            memAllouee += bloc.Width;
        }

        // détruit les blocs désactivés d'une génération, puis tasse les survivants à gauche
        private void Balayer(List<labelBloc> blocs, ref int memAllouee)
        {
            // ToArray walks a copy, so blocks can be removed from the list during the loop.
            foreach (labelBloc bloc in blocs.ToArray())
                if (bloc.BackColor == objetLostColor)
                {
                    blocs.Remove(bloc);
                    memAllouee -= bloc.Width;
                    bloc.Dispose();
                    nbrObjDetruits++;
                    nbrObjDesactives--;
                }
            // Survivors are laid end to end from 0: widths 40 and 30 go to positions 0 and 40.
            int x = 0;
            foreach (labelBloc bloc in blocs)
            {
                bloc.Left = x;
                x += bloc.Width;
            }
        }

        // les survivants passent à la génération suivante, tant qu'elle a de la place
        private void Promouvoir(List<labelBloc> blocs, ref int memAllouee, Panel suivante, List<labelBloc> blocsSuivants, ref int memSuivante)
        {
            // Fin is re-read after each move, so blocks are packed one by one. A block that does
            // not fit stays behind, yet a smaller block after it may still be moved.
            foreach (labelBloc bloc in blocs.ToArray())
                if (Fin(blocsSuivants) + bloc.Width <= suivante.Width)
                {
                    blocs.Remove(bloc);
                    memAllouee -= bloc.Width;
                    Placer(bloc, suivante, blocsSuivants, ref memSuivante);
                }
            // Compacts the blocks left behind; lost ones were already removed by Collecter's own
            // Balayer call.
            Balayer(blocs, ref memAllouee);
        }

        /// <summary>
        /// Collecte la génération n : ses objets perdus sont détruits, ses survivants promus ; une
        /// génération suivante sans place est collectée d'abord. La génération 2 emporte les gros objets.
        /// </summary>
        private void Collecter(int n)
        {
            if (n == 2)
            {
                Balayer(blocsG2, ref memG2Allouee);
                Balayer(blocsGros, ref memGrosAllouee);
            }
            else if (n == 1)
            {
                Balayer(blocsG1, ref memG1Allouee);
                // The older generation is collected first when all survivors cannot fit: e.g. G2
                // ends at 700 and G1 holds 100, 800 > 768, so Collecter(2) runs.
                if (Fin(blocsG2) + memG1Allouee > generation2.Width) Collecter(2);
                Promouvoir(blocsG1, ref memG1Allouee, generation2, blocsG2, ref memG2Allouee);
            }
            else
            {
                Balayer(blocsG0, ref memG0Allouee);
                // Same check one level down; it may cascade through Collecter(1) into
                // Collecter(2).
                if (Fin(blocsG1) + memG0Allouee > generation1.Width) Collecter(1);
                Promouvoir(blocsG0, ref memG0Allouee, generation1, blocsG1, ref memG1Allouee);
            }
            majLabelMemLibres();
        }

        private void buttonCollect_Click(object sender, EventArgs e)
        {
            // GC.Collect() collecte toutes les générations, la plus ancienne d'abord
            Collecter(2);
            // Each younger collection then promotes into the space the older one just freed.
            Collecter(1);
            Collecter(0);
        }

        private void buttonNouveau_Click(object sender, EventArgs e)
        {
            int couleur = alea.Next(Tcoul.Length);
            // Next(8, 120) gives a width from 8 to 119. Widths of 85 and above go to the
            // large-object panel, which only Collecter(2) sweeps and which never promotes.
            labelBloc bloc = new labelBloc(this, alea.Next(8, 120), Tcoul[couleur]);
            bloc.Tag = couleur;
            if (bloc.Width >= tailleGros)
            {
                // One collection is tried when the block does not fit, then the fit is tested
                // again.
                if (Fin(blocsGros) + bloc.Width > generationGros.Width) Collecter(2);
                if (Fin(blocsGros) + bloc.Width <= generationGros.Width)
                    Placer(bloc, generationGros, blocsGros, ref memGrosAllouee);
            }
            else
            {
                if (Fin(blocsG0) + bloc.Width > generation0.Width) Collecter(0);
                if (Fin(blocsG0) + bloc.Width <= generation0.Width)
                    Placer(bloc, generation0, blocsG0, ref memG0Allouee);
            }
            // Controls.Add sets Parent, so a null Parent means the block was placed nowhere even
            // after collecting.
            if (bloc.Parent == null)
            {
                bloc.Dispose();
                MessageBox.Show("OutOfMemoryException : plus de place après la collecte.", "GC");
            }
            majLabelMemLibres();
        }
    }
}
