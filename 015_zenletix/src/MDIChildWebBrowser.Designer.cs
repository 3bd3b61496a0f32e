namespace zenletix
{
    partial class MDIChildWebBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIChildWebBrowser));
            this.webbrowser = new System.Windows.Forms.WebBrowser();
            this.toolStripBarre = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButtonBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.printtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExerciseur = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gfgffdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripBarre.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webbrowser
            // 
            this.webbrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbrowser.Location = new System.Drawing.Point(0, 0);
            this.webbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbrowser.Name = "webbrowser";
            this.webbrowser.Size = new System.Drawing.Size(507, 292);
            this.webbrowser.TabIndex = 0;
            this.webbrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webbrowser_Navigating);
            this.webbrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webbrowser_DocumentCompleted);
            // 
            // toolStripBarre
            // 
            this.toolStripBarre.BackColor = System.Drawing.Color.Bisque;
            this.toolStripBarre.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripButtonBack,
            this.toolStripSeparator1,
            this.toolStripButtonForward,
            this.toolStripSeparator3,
            this.printtoolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButtonExerciseur});
            this.toolStripBarre.Location = new System.Drawing.Point(0, 0);
            this.toolStripBarre.Name = "toolStripBarre";
            this.toolStripBarre.Size = new System.Drawing.Size(507, 25);
            this.toolStripBarre.TabIndex = 3;
            this.toolStripBarre.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(84, 22);
            this.toolStripDropDownButton1.Text = "Historique";
            this.toolStripDropDownButton1.ToolTipText = "Les documents déjà étudiés";
            // 
            // toolStripButtonBack
            // 
            this.toolStripButtonBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBack.Image")));
            this.toolStripButtonBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBack.Name = "toolStripButtonBack";
            this.toolStripButtonBack.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBack.Text = "Retour page";
            this.toolStripButtonBack.ToolTipText = "Retour document précédent";
            this.toolStripButtonBack.Click += new System.EventHandler(this.toolStripButtonBack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(15, 6);
            // 
            // toolStripButtonForward
            // 
            this.toolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonForward.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonForward.Image")));
            this.toolStripButtonForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonForward.Name = "toolStripButtonForward";
            this.toolStripButtonForward.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonForward.Text = "Avancer page";
            this.toolStripButtonForward.ToolTipText = "Avancer document suivant";
            this.toolStripButtonForward.Click += new System.EventHandler(this.toolStripButtonForward_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(10, 20);
            // 
            // printtoolStripButton1
            // 
            this.printtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("printtoolStripButton1.Image")));
            this.printtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printtoolStripButton1.Name = "printtoolStripButton1";
            this.printtoolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.printtoolStripButton1.Text = "Imprimer la page";
            this.printtoolStripButton1.Click += new System.EventHandler(this.printtoolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(30, 20);
            // 
            // toolStripButtonExerciseur
            // 
            this.toolStripButtonExerciseur.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExerciseur.Image")));
            this.toolStripButtonExerciseur.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExerciseur.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonExerciseur.Name = "toolStripButtonExerciseur";
            this.toolStripButtonExerciseur.Size = new System.Drawing.Size(75, 22);
            this.toolStripButtonExerciseur.Text = "Exerciseur";
            this.toolStripButtonExerciseur.ToolTipText = "Associer l'Exerciseur";
            this.toolStripButtonExerciseur.Click += new System.EventHandler(this.toolStripButtonExerciseur_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStripBarre);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webbrowser);
            this.splitContainer1.Size = new System.Drawing.Size(507, 318);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 4;
            // 
            // gfgffdToolStripMenuItem
            // 
            this.gfgffdToolStripMenuItem.Name = "gfgffdToolStripMenuItem";
            this.gfgffdToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pdf.png");
            this.imageList1.Images.SetKeyName(1, "InsertHyperlinkHS.png");
            this.imageList1.Images.SetKeyName(2, "zip.PNG");
            // 
            // MDIChildWebBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 318);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MDIChildWebBrowser";
            this.Text = "MDIChildWebBrowser";
            this.VisibleChanged += new System.EventHandler(this.MDIChildWebBrowser_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIChildWebBrowser_FormClosing);
            this.Load += new System.EventHandler(this.MDIChildWebBrowser_Load);
            this.toolStripBarre.ResumeLayout(false);
            this.toolStripBarre.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.WebBrowser webbrowser;
        internal System.Windows.Forms.ToolStrip toolStripBarre;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton printtoolStripButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonExerciseur;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripButton toolStripButtonBack;
        private System.Windows.Forms.ToolStripButton toolStripButtonForward;
        private System.Windows.Forms.ToolStripMenuItem gfgffdToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
    }
}
