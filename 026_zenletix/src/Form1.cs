/*
 * Runs a 3x3 sliding-tile puzzle in a Windows Forms window, with eight lettered buttons and one
 * empty cell, plus a clock label refreshed every second. Cells are numbered 1 to 9 row by row, and
 * each button's Tag holds the cell it sits on. A click goes through TestDeplace, then DeplaceVers,
 * then MajModele, which share trou, Ptrou and modele. The win check compares modele with correct.
 * Tirage replays a fixed list of clicks to shuffle the board.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices ;

namespace zenletix
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form		{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label labelHorloge;
		private System.Windows.Forms.MenuItem menuItemjeu;
		private System.Windows.Forms.MenuItem menuItemson;
		private System.Windows.Forms.MenuItem menuItemrelancer;
		private System.Windows.Forms.MenuItem menuItemquitter;
		private System.Windows.Forms.Timer timerTemps;
		private System.Windows.Forms.Panel panelFond;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Target layout: index i holds the letter for cell i+1, and '#' marks the empty cell.
        /// </summary>
        private const string correct = "ABCDEFGH#" ;
        private System.Windows.Forms.Label labelModele;
        /// <summary>
        /// Current layout in the same encoding, rebuilt by MajModele after each move and shown in
        /// labelModele.
        /// </summary>
        private string modele = "ABCDEFGH#";
        /// <summary>
        /// Number (1 to 9) of the empty cell; TestDeplace reads it and MajModele moves it.
        /// </summary>
        private int trou=9;
        /// <summary>
        /// Starts at cell 9; Form1_Load takes it from the laid-out buttons (C's column, H's row).
        /// </summary>
        private System.Drawing.Point Ptrou = new Point(176,176) ;
        /// <summary>
        /// Stays false until Form1_Load has run the first shuffle, so that shuffle makes no beep.
        /// </summary>
        private bool Sonok = false ;
        [DllImport("user32.dll")]
        public static extern bool MessageBeep(uint uType) ;
        /// <summary>
        /// Each button's Tag is a boxed int holding its current cell number, not its letter's home
        /// cell; MajModele rewrites it on every move.
        /// </summary>
        private System.Windows.Forms.Button buttonA;
        private System.Windows.Forms.Button buttonB;
        private System.Windows.Forms.Button buttonC;
        private System.Windows.Forms.Button buttonF;
        private System.Windows.Forms.Button buttonE;
        private System.Windows.Forms.Button buttonD;
        private System.Windows.Forms.Button buttonH;
        private System.Windows.Forms.Button buttonG;
        private System.Windows.Forms.PictureBox pictureBoxSon;



		public Form1()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItemjeu = new System.Windows.Forms.MenuItem();
			this.menuItemson = new System.Windows.Forms.MenuItem();
			this.menuItemrelancer = new System.Windows.Forms.MenuItem();
			this.menuItemquitter = new System.Windows.Forms.MenuItem();
			this.panelFond = new System.Windows.Forms.Panel();
			this.buttonH = new System.Windows.Forms.Button();
			this.buttonG = new System.Windows.Forms.Button();
			this.buttonF = new System.Windows.Forms.Button();
			this.buttonE = new System.Windows.Forms.Button();
			this.buttonD = new System.Windows.Forms.Button();
			this.buttonC = new System.Windows.Forms.Button();
			this.buttonB = new System.Windows.Forms.Button();
			this.buttonA = new System.Windows.Forms.Button();
			this.pictureBoxSon = new System.Windows.Forms.PictureBox();
			this.labelModele = new System.Windows.Forms.Label();
			this.timerTemps = new System.Windows.Forms.Timer(this.components);
			this.labelHorloge = new System.Windows.Forms.Label();
			this.panelFond.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSon)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemjeu});
			// 
			// menuItemjeu
			// 
			this.menuItemjeu.Index = 0;
			this.menuItemjeu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItemson,
																						this.menuItemrelancer,
																						this.menuItemquitter});
			this.menuItemjeu.Text = "Jeu";
			// 
			// menuItemson
			// 
			this.menuItemson.Index = 0;
			this.menuItemson.Text = "Son off";
			this.menuItemson.Click += new System.EventHandler(this.menuItemson_Click);
			// 
			// menuItemrelancer
			// 
			this.menuItemrelancer.Index = 1;
			this.menuItemrelancer.Text = "Relancer";
			this.menuItemrelancer.Click += new System.EventHandler(this.menuItemrelancer_Click);
			// 
			// menuItemquitter
			// 
			this.menuItemquitter.Index = 2;
			this.menuItemquitter.Text = "Quitter";
			this.menuItemquitter.Click += new System.EventHandler(this.menuItemquitter_Click);
			// 
			// panelFond
			// 
			this.panelFond.BackColor = System.Drawing.SystemColors.Info;
			this.panelFond.Controls.Add(this.buttonH);
			this.panelFond.Controls.Add(this.buttonG);
			this.panelFond.Controls.Add(this.buttonF);
			this.panelFond.Controls.Add(this.buttonE);
			this.panelFond.Controls.Add(this.buttonD);
			this.panelFond.Controls.Add(this.buttonC);
			this.panelFond.Controls.Add(this.buttonB);
			this.panelFond.Controls.Add(this.buttonA);
			this.panelFond.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.panelFond.Location = new System.Drawing.Point(8, 32);
			this.panelFond.Name = "panelFond";
			this.panelFond.Size = new System.Drawing.Size(264, 264);
			this.panelFond.TabIndex = 0;
			// 
			// buttonH
			// 
			this.buttonH.BackColor = System.Drawing.Color.Tan;
			this.buttonH.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonH.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonH.Location = new System.Drawing.Point(92, 176);
			this.buttonH.Name = "buttonH";
			this.buttonH.Size = new System.Drawing.Size(80, 80);
			this.buttonH.TabIndex = 16;
			this.buttonH.Tag = 8;
			this.buttonH.Text = "H";
			this.buttonH.UseVisualStyleBackColor = false;
			this.buttonH.Click += new System.EventHandler(this.buttons_Click);
			this.buttonH.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonG
			// 
			this.buttonG.BackColor = System.Drawing.Color.Tan;
			this.buttonG.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonG.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonG.Location = new System.Drawing.Point(8, 176);
			this.buttonG.Name = "buttonG";
			this.buttonG.Size = new System.Drawing.Size(80, 80);
			this.buttonG.TabIndex = 15;
			this.buttonG.Tag = 7;
			this.buttonG.Text = "G";
			this.buttonG.UseVisualStyleBackColor = false;
			this.buttonG.Click += new System.EventHandler(this.buttons_Click);
			this.buttonG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonF
			// 
			this.buttonF.BackColor = System.Drawing.Color.Tan;
			this.buttonF.Cursor = System.Windows.Forms.Cursors.Default;
			this.buttonF.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonF.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonF.Location = new System.Drawing.Point(176, 92);
			this.buttonF.Name = "buttonF";
			this.buttonF.Size = new System.Drawing.Size(80, 80);
			this.buttonF.TabIndex = 14;
			this.buttonF.Tag = 6;
			this.buttonF.Text = "F";
			this.buttonF.UseVisualStyleBackColor = false;
			this.buttonF.Click += new System.EventHandler(this.buttons_Click);
			this.buttonF.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonE
			// 
			this.buttonE.BackColor = System.Drawing.Color.Tan;
			this.buttonE.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonE.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonE.Location = new System.Drawing.Point(92, 92);
			this.buttonE.Name = "buttonE";
			this.buttonE.Size = new System.Drawing.Size(80, 80);
			this.buttonE.TabIndex = 13;
			this.buttonE.Tag = 5;
			this.buttonE.Text = "E";
			this.buttonE.UseVisualStyleBackColor = false;
			this.buttonE.Click += new System.EventHandler(this.buttons_Click);
			this.buttonE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonD
			// 
			this.buttonD.BackColor = System.Drawing.Color.Tan;
			this.buttonD.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonD.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonD.Location = new System.Drawing.Point(8, 92);
			this.buttonD.Name = "buttonD";
			this.buttonD.Size = new System.Drawing.Size(80, 80);
			this.buttonD.TabIndex = 12;
			this.buttonD.Tag = 4;
			this.buttonD.Text = "D";
			this.buttonD.UseVisualStyleBackColor = false;
			this.buttonD.Click += new System.EventHandler(this.buttons_Click);
			this.buttonD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonC
			// 
			this.buttonC.BackColor = System.Drawing.Color.Tan;
			this.buttonC.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonC.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonC.Location = new System.Drawing.Point(176, 8);
			this.buttonC.Name = "buttonC";
			this.buttonC.Size = new System.Drawing.Size(80, 80);
			this.buttonC.TabIndex = 11;
			this.buttonC.Tag = 3;
			this.buttonC.Text = "C";
			this.buttonC.UseVisualStyleBackColor = false;
			this.buttonC.Click += new System.EventHandler(this.buttons_Click);
			this.buttonC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonB
			// 
			this.buttonB.BackColor = System.Drawing.Color.Tan;
			this.buttonB.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonB.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonB.Location = new System.Drawing.Point(92, 8);
			this.buttonB.Name = "buttonB";
			this.buttonB.Size = new System.Drawing.Size(80, 80);
			this.buttonB.TabIndex = 10;
			this.buttonB.Tag = 2;
			this.buttonB.Text = "B";
			this.buttonB.UseVisualStyleBackColor = false;
			this.buttonB.Click += new System.EventHandler(this.buttons_Click);
			this.buttonB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// buttonA
			// 
			this.buttonA.BackColor = System.Drawing.Color.Tan;
			this.buttonA.Font = new System.Drawing.Font("Times New Roman", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonA.ForeColor = System.Drawing.Color.SaddleBrown;
			this.buttonA.Location = new System.Drawing.Point(8, 8);
			this.buttonA.Name = "buttonA";
			this.buttonA.Size = new System.Drawing.Size(80, 80);
			this.buttonA.TabIndex = 9;
			this.buttonA.Tag = 1;
			this.buttonA.Text = "A";
			this.buttonA.UseVisualStyleBackColor = false;
			this.buttonA.Click += new System.EventHandler(this.buttons_Click);
			this.buttonA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttons_MouseMove);
			// 
			// pictureBoxSon
			// 
			this.pictureBoxSon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSon.Image")));
			this.pictureBoxSon.Location = new System.Drawing.Point(128, 8);
			this.pictureBoxSon.Name = "pictureBoxSon";
			this.pictureBoxSon.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxSon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxSon.TabIndex = 1;
			this.pictureBoxSon.TabStop = false;
			// 
			// labelModele
			// 
			this.labelModele.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelModele.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelModele.ForeColor = System.Drawing.Color.Chocolate;
			this.labelModele.Location = new System.Drawing.Point(16, 8);
			this.labelModele.Name = "labelModele";
			this.labelModele.Size = new System.Drawing.Size(88, 16);
			this.labelModele.TabIndex = 2;
			this.labelModele.Text = zenletix.Form1.correct;
			this.labelModele.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// timerTemps
			// 
			this.timerTemps.Enabled = true;
			this.timerTemps.Interval = 1000;
			this.timerTemps.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// labelHorloge
			// 
			this.labelHorloge.BackColor = System.Drawing.Color.Aqua;
			this.labelHorloge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelHorloge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHorloge.Location = new System.Drawing.Point(192, 4);
			this.labelHorloge.Name = "labelHorloge";
			this.labelHorloge.Size = new System.Drawing.Size(72, 20);
			this.labelHorloge.TabIndex = 4;
			this.labelHorloge.Text = "00:00:00";
			this.labelHorloge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 302);
			this.Controls.Add(this.labelHorloge);
			this.Controls.Add(this.labelModele);
			this.Controls.Add(this.pictureBoxSon);
			this.Controls.Add(this.panelFond);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "Taquin formation MIVIZA";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panelFond.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		/// <summary>
		/// The "T" format gives the long time pattern of the current culture.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			System.DateTime dt = System.DateTime.Now ;
			labelHorloge.Text = dt.ToString("T");
		}
		/// <summary>
		/// Adjacency table for the 3x3 grid: returns trou when the empty cell is directly left,
		/// right, above or below cell num, otherwise -1. For example, num 5 with trou 6 returns 6,
		/// but num 3 with trou 4 returns -1 because cell 3 ends one row and cell 4 starts the next.
		/// Any num outside 1 to 9 also returns -1.
		/// </summary>
		private int TestDeplace(int num)
		{
            switch(num)
            {
                case 1: if (trou == 2 || trou == 4) return trou ; 
                                break ;
                case 2: if (trou == 1 || trou == 3 || trou == 5) return trou ; 
                                break ;
                case 3: if (trou == 2 || trou == 6) return trou ; 
                                break ;
                case 4: if (trou == 1 || trou == 5 || trou == 7) return trou ; 
                                break ;
                case 5: if (trou == 2 || trou == 4 || trou == 6 || trou == 8) return trou ; 
                                break ;
                case 6: if (trou == 3 || trou == 5 || trou == 9) return trou ; 
                                break ;
                case 7: if (trou == 4 || trou == 8) return trou ; 
                                break ;
                case 8: if (trou == 5 || trou == 7 || trou == 9) return trou ; 
                                break ;
                case 9: if (trou == 6 || trou == 8) return trou ; 
                                break ;
 
            }
            return -1 ;
		}
        /// <summary>
        /// Swaps the clicked button's pixel position with the empty cell's position (Ptrou); does
        /// nothing when but is -1. The old location is saved first because it becomes the new
        /// Ptrou.
        /// </summary>
        private void DeplaceVers(Button source, int but)
        {
            if (but > 0)
            {
                int tx ;
                int ty ;
               
                ty = source.Location.Y;
                tx = source.Location.X ;
                source.Location = Ptrou ;
                Ptrou = new Point(tx, ty) ;
                if(Sonok) MessageBeep(0) ;
            }
        }

        /// <summary>
        /// Moves the letter into cell but and sets its old cell to '#'. Example from the solved
        /// board: F (Tag 6) with but 9 gives "ABCDE#GHF", trou 6 and F.Tag 9. It must run after
        /// TestDeplace and DeplaceVers, since it changes the trou and Tag values they read.
        /// </summary>
        private void MajModele(Button source, int but) 
        {
            if(but>0)
            {
                char[] t = modele.ToCharArray() ;
                t[(int)source.Tag -1] = '#' ;
                t[but-1] = source.Text[0] ;
                trou = (int)source.Tag ;
                source.Tag = but ;
                modele = "" ;
                for(int i = 0 ; i < t.Length ; i++)
                {
                    modele += t[i] ;
                }
             }
        }

        /// <summary>
        /// Illegal clicks pass -1 to both helpers, so nothing moves, but the label and the win
        /// check still run.
        /// </summary>
        private void buttons_Click(object sender, System.EventArgs e)
        {
            // Mise en mémoire test
            int n ;
            // test ok : recupère trou ou -1 si non OK
            n = this.TestDeplace((int)(sender as Button).Tag) ; 
            // Deplace le bouton cliqué 
            this.DeplaceVers(sender as Button, n);   
            // Mets a jour le Modèle
            this.MajModele(sender as Button, n);
            labelModele.Text = this.modele ;
            // Modèle correct
            if(this.modele.CompareTo(correct) == 0) MessageBox.Show("Bravo vous avez trouvé !", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void menuItemson_Click(object sender, System.EventArgs e)
        {
            System.Console.WriteLine(menuItemson.Text) ;
            // "Son off" has "off" at index 4, so the test is true; for "Son on", IndexOf returns
            // -1. The menu text names what the next click will do.
            if(menuItemson.Text.IndexOf("off") > 0)
            {
                menuItemson.Text = "Son on" ;
                Sonok = false ;
                pictureBoxSon.Visible = false ;
            }
            else
            {
                menuItemson.Text = "Son off";
                Sonok = true ;
                pictureBoxSon.Visible = true ;
            }
        }

        private void menuItemrelancer_Click(object sender, System.EventArgs e)
        {
            Tirage();
        }

        private void menuItemquitter_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    

        /// <summary>
        /// Not random: a fixed list of twelve clicks, any of which is skipped when its tile is not
        /// next to the hole. From the solved board every click is legal, and the board ends as
        /// "DEAG#CHBF" with the hole at cell 5. Called from another layout, it gives a different
        /// result, with beeps if sound is on.
        /// </summary>
        public void Tirage()
        {
            // Tirage aléatoire
            buttons_Click(buttonF, new EventArgs());
            buttons_Click(buttonE, new EventArgs());
            buttons_Click(buttonB, new EventArgs());
            buttons_Click(buttonA, new EventArgs());
            buttons_Click(buttonD, new EventArgs());
            buttons_Click(buttonG, new EventArgs());
            buttons_Click(buttonH, new EventArgs());
            buttons_Click(buttonB, new EventArgs());
            buttons_Click(buttonE, new EventArgs());
            buttons_Click(buttonC, new EventArgs());
            buttons_Click(buttonA, new EventArgs());
            buttons_Click(buttonE, new EventArgs());
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
           // Sets the hole's pixel position from the designer layout before the shuffle moves any
           // button.
           Ptrou = new Point(buttonC.Left, buttonH.Top) ;
           Tirage();
           Sonok = true ;
        }

        /// <summary>
        /// Shows a hand cursor over a tile that can slide and a "No" cursor otherwise; TestDeplace
        /// returns a cell of at least 1 when a move is possible.
        /// </summary>
        private void buttons_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            if(this.TestDeplace((int)(sender as Button).Tag) > 0)(sender as Button).Cursor = Cursors.Hand ;
                                else (sender as Button).Cursor = Cursors.No;
            
            
        }
    }
}
