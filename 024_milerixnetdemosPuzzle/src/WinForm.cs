/*
 * Runs a fifteen-tile sliding puzzle on a 4 by 4 grid of 64-pixel cells. On load, init lays tiles
 * 1 to 15 in reading order, records each home cell and hooks clicks, then melt deals a random
 * solvable order with the gap bottom-right. Each click slides a tile next to the gap into it, then
 * verif checks for a solved board. Grid cells and pixel locations are kept in step by hand.
 */
namespace milerix.net.demos.Puzzle
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class WinForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Gap column and row, 1-based like tile x and y; set to 4,4 by melt and moved by each
        /// slide.
        /// </summary>
        public int xtrou, ytrou;
        System.ComponentModel.Container components = null;

        public int size = 64;
        /// <summary>
        /// Indexed by tile number; slot 0 is created but never set up or added to the form, so
        /// loops run 1 to 15.
        /// </summary>
        public MyLabel[] mylabels = 
            {new MyLabel(), new MyLabel(), new MyLabel(), new MyLabel(), 
                new MyLabel(), new MyLabel(), new MyLabel(), new MyLabel(), 
                new MyLabel(), new MyLabel(), new MyLabel(), new MyLabel(), 
                new MyLabel(), new MyLabel(), new MyLabel(), new MyLabel()};

		public WinForm()
		{
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(274, 264);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "WinForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Puzzle";
			this.Load +=new EventHandler(WinForm_Load);
		}
		#endregion

        [STAThread]
		static void Main() 
		{
			Application.Run(new WinForm());
		}

        private void init()
        {   
            // Next cell to fill, 1-based; pixel location is (cell-1)*size, so cell (2,3) sits at
            // (64,128).
            int xcompteur=1, ycompteur=1;

            // Makes the client area 256 by 256 pixels, exactly four cells each way.
            this.ClientSize = new System.Drawing.Size(size*4, size*4);

            for (int i=1; i<16; i++)
            {
                mylabels[i].BackColor = System.Drawing.Color.White;
                mylabels[i].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                mylabels[i].Size = new System.Drawing.Size(size, size);
                mylabels[i].Font = new System.Drawing.Font("Microsoft Sans Serif", (float)28, System.Drawing.FontStyle.Regular,  System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
                mylabels[i].Location = new System.Drawing.Point((xcompteur-1)*size, (ycompteur-1)*size);
                mylabels[i].x = xcompteur;
                mylabels[i].okx = xcompteur;
                mylabels[i].y=ycompteur;
                mylabels[i].oky=ycompteur;

                // After every fourth tile wrap to the next row: tile 4 ends row 1 at (4,1) and
                // tile 5 starts row 2 at (1,2); tile 15 lands at (3,4), leaving (4,4) empty.
                if (i % 4 == 0)
                {
                    xcompteur = 1;
                    ycompteur++;
                }
                else
                {
                    xcompteur++;
                }

                mylabels[i].TabIndex = 1;
                mylabels[i].Text = i.ToString();
                mylabels[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                mylabels[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
                this.Controls.Add(mylabels[i]);
            }

            melt();
        }

        private void melt()
        {
            Random random = new Random();
            int hasard, nbrplaces=0, xcompteur=1, ycompteur=1;
            bool impaire = false;
            // Clears the place flags so the loop below sees every tile as unplaced; tiles stay
            // hidden until placed.
            for (hasard =1; hasard <16;hasard++)
            {
                mylabels[hasard].place = false;
                mylabels[hasard].Visible = false;
            }
            while (nbrplaces < 15)
            {
                // Draws tile numbers until an unplaced one comes up; each hit fills the next cell
                // in reading order, so 15 hits fill every cell but (4,4).
                hasard = random.Next(15)+1;
                if (!mylabels[hasard].place)
                {
                    // Each smaller tile still unplaced lands after this one: one inversion each.
                    for (int i=1; i<hasard; i++)
                        if (!mylabels[i].place) impaire = !impaire;
                    nbrplaces++;
                    mylabels[hasard].place = true;
                    mylabels[hasard].Visible = true;
                    mylabels[hasard].x=xcompteur;
                    mylabels[hasard].y=ycompteur;
                    mylabels[hasard].Location = new System.Drawing.Point((xcompteur-1)*size, (ycompteur-1)*size);
                    xcompteur++;
                    
                    // After the fourth column xcompteur is 5, and 5 % 4 == 1 wraps to column 1 of
                    // the next row.
                    if (xcompteur % 4 == 1)
                    {
                        xcompteur = 1;
                        ycompteur++;
                    }
                }
	        }
           
            xtrou =4;
            ytrou =4;

            // With the gap in its home cell only an even number of inversions can be solved, so an
            // odd deal swaps the cells of tiles 1 and 2, which makes it even.
            if (impaire)
            {
                int x = mylabels[1].x, y = mylabels[1].y;
                System.Drawing.Point location = mylabels[1].Location;
                mylabels[1].x = mylabels[2].x;
                mylabels[1].y = mylabels[2].y;
                mylabels[1].Location = mylabels[2].Location;
                mylabels[2].x = x;
                mylabels[2].y = y;
                mylabels[2].Location = location;
            }
        }

        private void WinForm_Load(object sender, System.EventArgs e)
        {
            init();
        }

        private void label1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)     
        {
            if( sender is MyLabel )
            {
                MyLabel lab = (MyLabel)sender;

                // Moves only a tile orthogonally adjacent to the gap, and tile and gap trade
                // cells: a tile at (3,4) with the gap at (4,4) moves to (4,4) and the gap becomes
                // (3,4). Other clicks change nothing.
                if (lab.x+1 == xtrou && lab.y == ytrou)
                {
                    lab.x=lab.x+1;
                    lab.Location = new System.Drawing.Point(lab.Left + size, lab.Top);
                    xtrou--;
                }
                else if (lab.x-1 == xtrou && lab.y == ytrou)
                {
                    lab.x=lab.x-1;
                    lab.Location = new System.Drawing.Point(lab.Left - size, lab.Top);
                    xtrou++;
                }
                else
                    if (lab.x == xtrou && lab.y-1 == ytrou)
                    {
                        lab.y=lab.y-1;
                        lab.Location = new System.Drawing.Point(lab.Left, lab.Top - size);
                        ytrou++;
                    }
                    else if (lab.x == xtrou && lab.y+1 == ytrou)
                    {
                        lab.y=lab.y+1;
                        lab.Location = new System.Drawing.Point(lab.Left, lab.Top + size);
                        ytrou--;
                    }
                // Runs after every click, moved or not, so a solved board shows the message again
                // on each later click.
                verif();
            }
        }

        private void verif()
        {
            int cpt = 0;
            MyLabel lab1;
            for(int i=1; i<16; i++)
            {
                lab1 = mylabels[i];
                // Counts tiles sitting on the home cell init gave them; when all 15 are home the
                // gap can only be at (4,4).
                if (lab1.x == lab1.okx && lab1.y==lab1.oky)
                    cpt++;
            }
            if (cpt ==15)
                MessageBox.Show("Congratulations\nYou win with C#Builder!");
        }
    }
}
