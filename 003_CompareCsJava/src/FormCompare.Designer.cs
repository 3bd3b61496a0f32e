namespace CompareCsJava
{
    partial class FormCompare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompare));
            this.tabControlCompare = new System.Windows.Forms.TabControl();
            this.tabPageSyntaxe = new System.Windows.Forms.TabPage();
            this.webBrowserSyntaxe = new System.Windows.Forms.WebBrowser();
            this.toolStripSyntaxe = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonInstr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFonction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClasse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHeritage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonConstruct = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMethode = new System.Windows.Forms.ToolStripSplitButton();
            this.surchargeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redefinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masquageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInterface = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
            this.tabPageAlgos = new System.Windows.Forms.TabPage();
            this.splitContainerH0 = new System.Windows.Forms.SplitContainer();
            this.splitContainerV1 = new System.Windows.Forms.SplitContainer();
            this.checkedListBoxExemples = new System.Windows.Forms.CheckedListBox();
            this.richTextBoxAlgo = new System.Windows.Forms.RichTextBox();
            this.richTextBoxLangage = new System.Windows.Forms.RichTextBox();
            this.toolStripExemples = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDelphi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonJava = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonVB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPhp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPageException = new System.Windows.Forms.TabPage();
            this.webBrowserException = new System.Windows.Forms.WebBrowser();
            this.tabControlCompare.SuspendLayout();
            this.tabPageSyntaxe.SuspendLayout();
            this.toolStripSyntaxe.SuspendLayout();
            this.tabPageAlgos.SuspendLayout();
            this.splitContainerH0.Panel1.SuspendLayout();
            this.splitContainerH0.Panel2.SuspendLayout();
            this.splitContainerH0.SuspendLayout();
            this.splitContainerV1.Panel1.SuspendLayout();
            this.splitContainerV1.Panel2.SuspendLayout();
            this.splitContainerV1.SuspendLayout();
            this.toolStripExemples.SuspendLayout();
            this.tabPageException.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCompare
            // 
            this.tabControlCompare.Controls.Add(this.tabPageSyntaxe);
            this.tabControlCompare.Controls.Add(this.tabPageAlgos);
            this.tabControlCompare.Controls.Add(this.tabPageException);
            this.tabControlCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCompare.Location = new System.Drawing.Point(0, 0);
            this.tabControlCompare.Name = "tabControlCompare";
            this.tabControlCompare.SelectedIndex = 0;
            this.tabControlCompare.Size = new System.Drawing.Size(893, 657);
            this.tabControlCompare.TabIndex = 0;
            // 
            // tabPageSyntaxe
            // 
            this.tabPageSyntaxe.Controls.Add(this.webBrowserSyntaxe);
            this.tabPageSyntaxe.Controls.Add(this.toolStripSyntaxe);
            this.tabPageSyntaxe.Location = new System.Drawing.Point(4, 22);
            this.tabPageSyntaxe.Name = "tabPageSyntaxe";
            this.tabPageSyntaxe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSyntaxe.Size = new System.Drawing.Size(885, 631);
            this.tabPageSyntaxe.TabIndex = 0;
            this.tabPageSyntaxe.Text = "Syntaxe comparée des langages";
            this.tabPageSyntaxe.UseVisualStyleBackColor = true;
            // 
            // webBrowserSyntaxe
            // 
            this.webBrowserSyntaxe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserSyntaxe.Location = new System.Drawing.Point(3, 28);
            this.webBrowserSyntaxe.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSyntaxe.Name = "webBrowserSyntaxe";
            this.webBrowserSyntaxe.Size = new System.Drawing.Size(879, 600);
            this.webBrowserSyntaxe.TabIndex = 1;
            // 
            // toolStripSyntaxe
            // 
            this.toolStripSyntaxe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonInstr,
            this.toolStripSeparator6,
            this.toolStripButtonFonction,
            this.toolStripSeparator7,
            this.toolStripButtonClasse,
            this.toolStripSeparator1,
            this.toolStripButtonHeritage,
            this.toolStripSeparator5,
            this.toolStripButtonConstruct,
            this.toolStripSeparator3,
            this.toolStripButtonMethode,
            this.toolStripSeparator2,
            this.toolStripButtonInterface,
            this.toolStripSeparator10,
            this.toolStripButtonReload});
            this.toolStripSyntaxe.Location = new System.Drawing.Point(3, 3);
            this.toolStripSyntaxe.Name = "toolStripSyntaxe";
            this.toolStripSyntaxe.Size = new System.Drawing.Size(879, 25);
            this.toolStripSyntaxe.TabIndex = 0;
            this.toolStripSyntaxe.Text = "toolStrip1";
            // 
            // toolStripButtonInstr
            // 
            this.toolStripButtonInstr.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInstr.Image")));
            this.toolStripButtonInstr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInstr.Name = "toolStripButtonInstr";
            this.toolStripButtonInstr.Size = new System.Drawing.Size(84, 22);
            this.toolStripButtonInstr.Text = "Instructions";
            this.toolStripButtonInstr.ToolTipText = "syntaxe comparée des instructions";
            this.toolStripButtonInstr.Click += new System.EventHandler(this.toolStripButtonInstr_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(10, 10);
            // 
            // toolStripButtonFonction
            // 
            this.toolStripButtonFonction.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFonction.Image")));
            this.toolStripButtonFonction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFonction.Name = "toolStripButtonFonction";
            this.toolStripButtonFonction.Size = new System.Drawing.Size(73, 22);
            this.toolStripButtonFonction.Text = "Fonctions";
            this.toolStripButtonFonction.ToolTipText = "Ecriture de fonctions";
            this.toolStripButtonFonction.Click += new System.EventHandler(this.toolStripButtonFonction_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonClasse
            // 
            this.toolStripButtonClasse.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClasse.Image")));
            this.toolStripButtonClasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClasse.Name = "toolStripButtonClasse";
            this.toolStripButtonClasse.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonClasse.Text = "Classe";
            this.toolStripButtonClasse.ToolTipText = "Une classe dans chaque langage";
            this.toolStripButtonClasse.Click += new System.EventHandler(this.toolStripButtonClasse_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(10, 10);
            // 
            // toolStripButtonHeritage
            // 
            this.toolStripButtonHeritage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHeritage.Image")));
            this.toolStripButtonHeritage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHeritage.Name = "toolStripButtonHeritage";
            this.toolStripButtonHeritage.Size = new System.Drawing.Size(68, 22);
            this.toolStripButtonHeritage.Text = "Héritage";
            this.toolStripButtonHeritage.ToolTipText = "Héritage simple";
            this.toolStripButtonHeritage.Click += new System.EventHandler(this.toolStripButtonHeritage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 10);
            // 
            // toolStripButtonConstruct
            // 
            this.toolStripButtonConstruct.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConstruct.Image")));
            this.toolStripButtonConstruct.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConstruct.Name = "toolStripButtonConstruct";
            this.toolStripButtonConstruct.Size = new System.Drawing.Size(90, 22);
            this.toolStripButtonConstruct.Text = "Constructeur";
            this.toolStripButtonConstruct.ToolTipText = "A propos des constructeurs";
            this.toolStripButtonConstruct.Click += new System.EventHandler(this.toolStripButtonConstruct_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(10, 10);
            // 
            // toolStripButtonMethode
            // 
            this.toolStripButtonMethode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.surchargeToolStripMenuItem,
            this.redefinitionToolStripMenuItem,
            this.masquageToolStripMenuItem});
            this.toolStripButtonMethode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMethode.Image")));
            this.toolStripButtonMethode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMethode.Name = "toolStripButtonMethode";
            this.toolStripButtonMethode.Size = new System.Drawing.Size(86, 22);
            this.toolStripButtonMethode.Text = "Méthodes";
            this.toolStripButtonMethode.ToolTipText = "Surcharge, polymorphisme de méthodes";
            this.toolStripButtonMethode.Click += new System.EventHandler(this.toolStripButtonMethode_Click);
            // 
            // surchargeToolStripMenuItem
            // 
            this.surchargeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("surchargeToolStripMenuItem.Image")));
            this.surchargeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.surchargeToolStripMenuItem.Name = "surchargeToolStripMenuItem";
            this.surchargeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.surchargeToolStripMenuItem.Text = "Surcharge";
            this.surchargeToolStripMenuItem.Click += new System.EventHandler(this.surchargeToolStripMenuItem_Click);
            // 
            // redefinitionToolStripMenuItem
            // 
            this.redefinitionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redefinitionToolStripMenuItem.Image")));
            this.redefinitionToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.redefinitionToolStripMenuItem.Name = "redefinitionToolStripMenuItem";
            this.redefinitionToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.redefinitionToolStripMenuItem.Text = "Redéfinition";
            this.redefinitionToolStripMenuItem.Click += new System.EventHandler(this.redefinitionToolStripMenuItem_Click);
            // 
            // masquageToolStripMenuItem
            // 
            this.masquageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("masquageToolStripMenuItem.Image")));
            this.masquageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.masquageToolStripMenuItem.Name = "masquageToolStripMenuItem";
            this.masquageToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.masquageToolStripMenuItem.Text = "Masquage";
            this.masquageToolStripMenuItem.Click += new System.EventHandler(this.masquageToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(10, 10);
            // 
            // toolStripButtonInterface
            // 
            this.toolStripButtonInterface.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInterface.Image")));
            this.toolStripButtonInterface.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInterface.Name = "toolStripButtonInterface";
            this.toolStripButtonInterface.Size = new System.Drawing.Size(77, 22);
            this.toolStripButtonInterface.Text = "Interfaces";
            this.toolStripButtonInterface.ToolTipText = "Utiliser une interface";
            this.toolStripButtonInterface.Click += new System.EventHandler(this.toolStripButtonInterface_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.AutoSize = false;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonReload
            // 
            this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReload.Image")));
            this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReload.Name = "toolStripButtonReload";
            this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReload.Text = "Haut";
            this.toolStripButtonReload.ToolTipText = "Remonter en haut de la page";
            this.toolStripButtonReload.Click += new System.EventHandler(this.toolStripButtonReload_Click);
            // 
            // tabPageAlgos
            // 
            this.tabPageAlgos.Controls.Add(this.splitContainerH0);
            this.tabPageAlgos.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlgos.Name = "tabPageAlgos";
            this.tabPageAlgos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAlgos.Size = new System.Drawing.Size(885, 631);
            this.tabPageAlgos.TabIndex = 1;
            this.tabPageAlgos.Text = "Quelques codes sources";
            this.tabPageAlgos.UseVisualStyleBackColor = true;
            // 
            // splitContainerH0
            // 
            this.splitContainerH0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerH0.Location = new System.Drawing.Point(3, 3);
            this.splitContainerH0.Name = "splitContainerH0";
            this.splitContainerH0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerH0.Panel1
            // 
            this.splitContainerH0.Panel1.Controls.Add(this.splitContainerV1);
            // 
            // splitContainerH0.Panel2
            // 
            this.splitContainerH0.Panel2.Controls.Add(this.richTextBoxLangage);
            this.splitContainerH0.Panel2.Controls.Add(this.toolStripExemples);
            this.splitContainerH0.Size = new System.Drawing.Size(879, 625);
            this.splitContainerH0.SplitterDistance = 230;
            this.splitContainerH0.TabIndex = 0;
            // 
            // splitContainerV1
            // 
            this.splitContainerV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerV1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerV1.Name = "splitContainerV1";
            // 
            // splitContainerV1.Panel1
            // 
            this.splitContainerV1.Panel1.Controls.Add(this.checkedListBoxExemples);
            // 
            // splitContainerV1.Panel2
            // 
            this.splitContainerV1.Panel2.Controls.Add(this.richTextBoxAlgo);
            this.splitContainerV1.Size = new System.Drawing.Size(879, 230);
            this.splitContainerV1.SplitterDistance = 247;
            this.splitContainerV1.TabIndex = 0;
            // 
            // checkedListBoxExemples
            // 
            this.checkedListBoxExemples.BackColor = System.Drawing.Color.PaleGreen;
            this.checkedListBoxExemples.CheckOnClick = true;
            this.checkedListBoxExemples.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxExemples.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBoxExemples.FormattingEnabled = true;
            this.checkedListBoxExemples.Items.AddRange(new object[] {
            "Equation 2°",
            "Factorielle \"Pour\"",
            "Factorielle récursive",
            "Factorielle \"Repeter\"",
            "Factorielle \"TantQue\"",
            "Et booléen",
            "Ou booléen",
            "nombres parfaits",
            "Pgcd euclide",
            "Ppcm",
            "Premier",
            "Tri bulle"});
            this.checkedListBoxExemples.Location = new System.Drawing.Point(0, 0);
            this.checkedListBoxExemples.Name = "checkedListBoxExemples";
            this.checkedListBoxExemples.Size = new System.Drawing.Size(247, 225);
            this.checkedListBoxExemples.TabIndex = 0;
            this.checkedListBoxExemples.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxExemples_SelectedIndexChanged);
            // 
            // richTextBoxAlgo
            // 
            this.richTextBoxAlgo.BackColor = System.Drawing.Color.LemonChiffon;
            this.richTextBoxAlgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxAlgo.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxAlgo.Name = "richTextBoxAlgo";
            this.richTextBoxAlgo.Size = new System.Drawing.Size(628, 230);
            this.richTextBoxAlgo.TabIndex = 0;
            this.richTextBoxAlgo.Text = "";
            // 
            // richTextBoxLangage
            // 
            this.richTextBoxLangage.BackColor = System.Drawing.Color.LightCyan;
            this.richTextBoxLangage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLangage.Location = new System.Drawing.Point(0, 25);
            this.richTextBoxLangage.Name = "richTextBoxLangage";
            this.richTextBoxLangage.Size = new System.Drawing.Size(879, 366);
            this.richTextBoxLangage.TabIndex = 2;
            this.richTextBoxLangage.Text = "";
            // 
            // toolStripExemples
            // 
            this.toolStripExemples.Enabled = false;
            this.toolStripExemples.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDelphi,
            this.toolStripSeparator15,
            this.toolStripButtonJava,
            this.toolStripSeparator9,
            this.toolStripButtonCs,
            this.toolStripSeparator8,
            this.toolStripButtonVB,
            this.toolStripSeparator4,
            this.toolStripButtonPhp,
            this.toolStripSeparator11});
            this.toolStripExemples.Location = new System.Drawing.Point(0, 0);
            this.toolStripExemples.Name = "toolStripExemples";
            this.toolStripExemples.Size = new System.Drawing.Size(879, 25);
            this.toolStripExemples.TabIndex = 1;
            this.toolStripExemples.Text = "toolStrip2";
            // 
            // toolStripButtonDelphi
            // 
            this.toolStripButtonDelphi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelphi.Image")));
            this.toolStripButtonDelphi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelphi.Name = "toolStripButtonDelphi";
            this.toolStripButtonDelphi.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonDelphi.Text = "Delphi";
            this.toolStripButtonDelphi.ToolTipText = "programme Delphi";
            this.toolStripButtonDelphi.Click += new System.EventHandler(this.toolStripButtonDelphi_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.AutoSize = false;
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonJava
            // 
            this.toolStripButtonJava.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonJava.Image")));
            this.toolStripButtonJava.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJava.Name = "toolStripButtonJava";
            this.toolStripButtonJava.Size = new System.Drawing.Size(50, 22);
            this.toolStripButtonJava.Text = "Java";
            this.toolStripButtonJava.ToolTipText = "Une classe Java";
            this.toolStripButtonJava.Click += new System.EventHandler(this.toolStripButtonJava_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AutoSize = false;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonCs
            // 
            this.toolStripButtonCs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCs.Image")));
            this.toolStripButtonCs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCs.Name = "toolStripButtonCs";
            this.toolStripButtonCs.Size = new System.Drawing.Size(42, 22);
            this.toolStripButtonCs.Text = "C#";
            this.toolStripButtonCs.ToolTipText = "Une classe C#";
            this.toolStripButtonCs.Click += new System.EventHandler(this.toolStripButtonCs_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AutoSize = false;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonVB
            // 
            this.toolStripButtonVB.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonVB.Image")));
            this.toolStripButtonVB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonVB.Name = "toolStripButtonVB";
            this.toolStripButtonVB.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonVB.Text = "VB.Net";
            this.toolStripButtonVB.ToolTipText = "Module VB.Net";
            this.toolStripButtonVB.Click += new System.EventHandler(this.toolStripButtonVB_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonPhp
            // 
            this.toolStripButtonPhp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPhp.Image")));
            this.toolStripButtonPhp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPhp.Name = "toolStripButtonPhp";
            this.toolStripButtonPhp.Size = new System.Drawing.Size(46, 22);
            this.toolStripButtonPhp.Text = "PHP";
            this.toolStripButtonPhp.ToolTipText = "Script PHP";
            this.toolStripButtonPhp.Click += new System.EventHandler(this.toolStripButtonPhp_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AutoSize = false;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(30, 25);
            // 
            // tabPageException
            // 
            this.tabPageException.Controls.Add(this.webBrowserException);
            this.tabPageException.Location = new System.Drawing.Point(4, 22);
            this.tabPageException.Name = "tabPageException";
            this.tabPageException.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageException.Size = new System.Drawing.Size(885, 631);
            this.tabPageException.TabIndex = 2;
            this.tabPageException.Text = "Exceptions";
            this.tabPageException.UseVisualStyleBackColor = true;
            // 
            // webBrowserException
            // 
            this.webBrowserException.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserException.Location = new System.Drawing.Point(3, 3);
            this.webBrowserException.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserException.Name = "webBrowserException";
            this.webBrowserException.Size = new System.Drawing.Size(879, 625);
            this.webBrowserException.TabIndex = 2;
            // 
            // FormCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 657);
            this.Controls.Add(this.tabControlCompare);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCompare";
            this.Text = "Comparaison C# - Java - PHP - VB.Net - Delphi";
            this.tabControlCompare.ResumeLayout(false);
            this.tabPageSyntaxe.ResumeLayout(false);
            this.tabPageSyntaxe.PerformLayout();
            this.toolStripSyntaxe.ResumeLayout(false);
            this.toolStripSyntaxe.PerformLayout();
            this.tabPageAlgos.ResumeLayout(false);
            this.splitContainerH0.Panel1.ResumeLayout(false);
            this.splitContainerH0.Panel2.ResumeLayout(false);
            this.splitContainerH0.Panel2.PerformLayout();
            this.splitContainerH0.ResumeLayout(false);
            this.splitContainerV1.Panel1.ResumeLayout(false);
            this.splitContainerV1.Panel2.ResumeLayout(false);
            this.splitContainerV1.ResumeLayout(false);
            this.toolStripExemples.ResumeLayout(false);
            this.toolStripExemples.PerformLayout();
            this.tabPageException.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlCompare;
        private System.Windows.Forms.TabPage tabPageSyntaxe;
        private System.Windows.Forms.TabPage tabPageAlgos;
        private System.Windows.Forms.TabPage tabPageException;

        private System.Windows.Forms.ToolStrip toolStripSyntaxe;
        private System.Windows.Forms.ToolStripButton toolStripButtonInstr;
        private System.Windows.Forms.ToolStripButton toolStripButtonClasse;
        private System.Windows.Forms.ToolStripButton toolStripButtonHeritage;
        private System.Windows.Forms.ToolStripButton toolStripButtonConstruct;
        private System.Windows.Forms.ToolStripButton toolStripButtonInterface;
        private System.Windows.Forms.WebBrowser webBrowserSyntaxe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonFonction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.SplitContainer splitContainerH0;
        private System.Windows.Forms.SplitContainer splitContainerV1;
        private System.Windows.Forms.CheckedListBox checkedListBoxExemples;
        private System.Windows.Forms.RichTextBox richTextBoxAlgo;
        private System.Windows.Forms.ToolStrip toolStripExemples;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelphi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButtonJava;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButtonCs;
        private System.Windows.Forms.ToolStripButton toolStripButtonPhp;
        private System.Windows.Forms.RichTextBox richTextBoxLangage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButtonReload;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonMethode;
        private System.Windows.Forms.ToolStripMenuItem surchargeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redefinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masquageToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonVB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.WebBrowser webBrowserException;
    }
}
