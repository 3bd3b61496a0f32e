using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zenletix
{
    partial class MDIFormerNetCs_S1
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIFormerNetCs_S1));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exerciseurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ateliersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.diaporamasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.LivretoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cetificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetToolStripMenuItemGen = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetModeConnectéToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modeConnectéSQLServer2005ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetModeDéconnectéToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetDataSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetDataGridViewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créationDeTableParScriptSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFormationCs = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAfficheInfos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExerciseur = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.diaporamasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemestoolStripTextBox = new System.Windows.Forms.ToolStripMenuItem();
            this.programmationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmationAgileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couplageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designPatternsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patternAbstractFactoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patternSingletonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patternObserverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CsNettoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemoiretoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GCtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulateurDeGCNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CLRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DelegateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.threadsEtProcessusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langageDeRequêteLINQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LambdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aDONetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetDataTabletoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetBindingNavigtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adoNetDataSetBasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créationBDAvecVisualStudio2005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewAvecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linqEtSQLServeurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmerAvecAspnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webLocaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siteWebtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consommationDuServiceWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.constructionServiceWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLivre = new System.Windows.Forms.ToolStripDropDownButton();
            this.coursResumeCNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coursCompletCNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vBNetTome1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vBNetTome2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vBNetTome3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSyntaxes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelCertifs = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonCertifCs = new System.Windows.Forms.ToolStripButton();
            this.statusStripFormationCs = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelEtat = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStripFormationCs.SuspendLayout();
            this.statusStripFormationCs.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenu,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1115, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.toolStripMenuItem1,
            this.documentationToolStripMenuItem,
            this.exerciseurToolStripMenuItem,
            this.ateliersToolStripMenuItem,
            this.toolStripMenuItem2,
            this.diaporamasToolStripMenuItem1,
            this.toolStripSeparator6,
            this.LivretoolStripMenuItem,
            this.toolStripMenuItem3,
            this.cetificationToolStripMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(75, 21);
            this.viewMenu.Text = "&Affichage";
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.toolBarToolStripMenuItem.Text = "&Barre d\'outils";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.statusBarToolStripMenuItem.Text = "&Barre d\'état";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("documentationToolStripMenuItem.Image")));
            this.documentationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.documentationToolStripMenuItem.Text = "&Documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonAfficheInfos_Click);
            // 
            // exerciseurToolStripMenuItem
            // 
            this.exerciseurToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exerciseurToolStripMenuItem.Image")));
            this.exerciseurToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.exerciseurToolStripMenuItem.Name = "exerciseurToolStripMenuItem";
            this.exerciseurToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.exerciseurToolStripMenuItem.Text = "&Exerciseur";
            this.exerciseurToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonExerciseur_Click);
            // 
            // ateliersToolStripMenuItem
            // 
            this.ateliersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ateliersToolStripMenuItem.Image")));
            this.ateliersToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.ateliersToolStripMenuItem.Name = "ateliersToolStripMenuItem";
            this.ateliersToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.ateliersToolStripMenuItem.Text = "&Ateliers";
            this.ateliersToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonPlan_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // diaporamasToolStripMenuItem1
            // 
            this.diaporamasToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("diaporamasToolStripMenuItem1.Image")));
            this.diaporamasToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.diaporamasToolStripMenuItem1.Name = "diaporamasToolStripMenuItem1";
            this.diaporamasToolStripMenuItem1.Size = new System.Drawing.Size(214, 26);
            this.diaporamasToolStripMenuItem1.Text = "Dia&poramas";
            this.diaporamasToolStripMenuItem1.Click += new System.EventHandler(this.diaporamasToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(211, 6);
            // 
            // LivretoolStripMenuItem
            // 
            this.LivretoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("LivretoolStripMenuItem.Image")));
            this.LivretoolStripMenuItem.Name = "LivretoolStripMenuItem";
            this.LivretoolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.LivretoolStripMenuItem.Text = "Livre de base C# .Net";
            this.LivretoolStripMenuItem.Click += new System.EventHandler(this.LivretoolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // cetificationToolStripMenuItem
            // 
            this.cetificationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cetificationToolStripMenuItem.Image")));
            this.cetificationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.cetificationToolStripMenuItem.Name = "cetificationToolStripMenuItem";
            this.cetificationToolStripMenuItem.Size = new System.Drawing.Size(214, 26);
            this.cetificationToolStripMenuItem.Text = "&Certification : C#";
            this.cetificationToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonCertifs_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(72, 21);
            this.windowsMenu.Text = "&Fenêtres";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cascadeToolStripMenuItem.Image")));
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.cascadeToolStripMenuItem.Text = "&Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tileVerticalToolStripMenuItem.Image")));
            this.tileVerticalToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.tileVerticalToolStripMenuItem.Text = "Mosaïque &verticale";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticleToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tileHorizontalToolStripMenuItem.Image")));
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.tileHorizontalToolStripMenuItem.Text = "Mosaïque &horizontale";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeAllToolStripMenuItem.Image")));
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.closeAllToolStripMenuItem.Text = "&Fermer tout";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("arrangeIconsToolStripMenuItem.Image")));
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.arrangeIconsToolStripMenuItem.Text = "&Réorganiser les icônes";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(97, 21);
            this.helpMenu.Text = "&Informations";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contentsToolStripMenuItem.Image")));
            this.contentsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.contentsToolStripMenuItem.Text = "&Contenu et fonctionnement du labo";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("indexToolStripMenuItem.Image")));
            this.indexToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.indexToolStripMenuItem.Text = "&Liste des exercices, des projets et des cours";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // adoNetToolStripMenuItemGen
            // 
            this.adoNetToolStripMenuItemGen.CheckOnClick = true;
            this.adoNetToolStripMenuItemGen.Image = ((System.Drawing.Image)(resources.GetObject("adoNetToolStripMenuItemGen.Image")));
            this.adoNetToolStripMenuItemGen.Name = "adoNetToolStripMenuItemGen";
            this.adoNetToolStripMenuItemGen.Size = new System.Drawing.Size(345, 26);
            this.adoNetToolStripMenuItemGen.Tag = "adoNetGeneral.pdf";
            this.adoNetToolStripMenuItemGen.Text = "Ado .Net";
            this.adoNetToolStripMenuItemGen.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetModeConnectéToolStripMenuItem1
            // 
            this.adoNetModeConnectéToolStripMenuItem1.CheckOnClick = true;
            this.adoNetModeConnectéToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("adoNetModeConnectéToolStripMenuItem1.Image")));
            this.adoNetModeConnectéToolStripMenuItem1.Name = "adoNetModeConnectéToolStripMenuItem1";
            this.adoNetModeConnectéToolStripMenuItem1.Size = new System.Drawing.Size(345, 26);
            this.adoNetModeConnectéToolStripMenuItem1.Tag = "adoNetModeConnectePrincipes.pdf";
            this.adoNetModeConnectéToolStripMenuItem1.Text = "Ado .Net mode connecté";
            this.adoNetModeConnectéToolStripMenuItem1.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // modeConnectéSQLServer2005ToolStripMenuItem1
            // 
            this.modeConnectéSQLServer2005ToolStripMenuItem1.CheckOnClick = true;
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("modeConnectéSQLServer2005ToolStripMenuItem1.Image")));
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Name = "modeConnectéSQLServer2005ToolStripMenuItem1";
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Size = new System.Drawing.Size(345, 26);
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Tag = "ModeConnecteLecture.pdf";
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Text = "Mode connecté SQL server 2005";
            this.modeConnectéSQLServer2005ToolStripMenuItem1.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetModeDéconnectéToolStripMenuItem1
            // 
            this.adoNetModeDéconnectéToolStripMenuItem1.CheckOnClick = true;
            this.adoNetModeDéconnectéToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("adoNetModeDéconnectéToolStripMenuItem1.Image")));
            this.adoNetModeDéconnectéToolStripMenuItem1.Name = "adoNetModeDéconnectéToolStripMenuItem1";
            this.adoNetModeDéconnectéToolStripMenuItem1.Size = new System.Drawing.Size(345, 26);
            this.adoNetModeDéconnectéToolStripMenuItem1.Tag = "adoNetModeDeConnectePrincipes.pdf";
            this.adoNetModeDéconnectéToolStripMenuItem1.Text = "Ado .Net mode déconnecté";
            this.adoNetModeDéconnectéToolStripMenuItem1.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetDataSetToolStripMenuItem
            // 
            this.adoNetDataSetToolStripMenuItem.CheckOnClick = true;
            this.adoNetDataSetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adoNetDataSetToolStripMenuItem.Image")));
            this.adoNetDataSetToolStripMenuItem.Name = "adoNetDataSetToolStripMenuItem";
            this.adoNetDataSetToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.adoNetDataSetToolStripMenuItem.Tag = "adoNetDataSetLectureEcriture.pdf";
            this.adoNetDataSetToolStripMenuItem.Text = "Ado .Net - DataSet (connecté à une BD)";
            this.adoNetDataSetToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetDataGridViewToolStripMenuItem1
            // 
            this.adoNetDataGridViewToolStripMenuItem1.CheckOnClick = true;
            this.adoNetDataGridViewToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("adoNetDataGridViewToolStripMenuItem1.Image")));
            this.adoNetDataGridViewToolStripMenuItem1.Name = "adoNetDataGridViewToolStripMenuItem1";
            this.adoNetDataGridViewToolStripMenuItem1.Size = new System.Drawing.Size(345, 26);
            this.adoNetDataGridViewToolStripMenuItem1.Tag = "adoNetDataGridViewSynthese.pdf";
            this.adoNetDataGridViewToolStripMenuItem1.Text = "Ado .Net - DataGridView";
            this.adoNetDataGridViewToolStripMenuItem1.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem
            // 
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.CheckOnClick = true;
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Image")));
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Name = "conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem";
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Tag = "conceptionVisuelleBD.pdf";
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Text = "Conception visuelle avec visual studio 2005";
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // créationDeTableParScriptSQLToolStripMenuItem
            // 
            this.créationDeTableParScriptSQLToolStripMenuItem.CheckOnClick = true;
            this.créationDeTableParScriptSQLToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("créationDeTableParScriptSQLToolStripMenuItem.Image")));
            this.créationDeTableParScriptSQLToolStripMenuItem.Name = "créationDeTableParScriptSQLToolStripMenuItem";
            this.créationDeTableParScriptSQLToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.créationDeTableParScriptSQLToolStripMenuItem.Tag = "CréationTablesScriptSql.pdf";
            this.créationDeTableParScriptSQLToolStripMenuItem.Text = "Création de table par script SQL";
            this.créationDeTableParScriptSQLToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // toolStripFormationCs
            // 
            this.toolStripFormationCs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFormationCs.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripFormationCs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAfficheInfos,
            this.toolStripSeparator5,
            this.toolStripButtonExerciseur,
            this.toolStripSeparator4,
            this.toolStripButtonPlan,
            this.toolStripSeparator3,
            this.diaporamasToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripButtonLivre,
            this.toolStripSeparator1,
            this.toolStripButtonSyntaxes,
            this.toolStripSeparator7,
            this.toolStripLabelCertifs,
            this.toolStripButtonCertifCs});
            this.toolStripFormationCs.Location = new System.Drawing.Point(0, 25);
            this.toolStripFormationCs.Name = "toolStripFormationCs";
            this.toolStripFormationCs.Size = new System.Drawing.Size(1115, 27);
            this.toolStripFormationCs.TabIndex = 1;
            this.toolStripFormationCs.Text = "ToolStrip";
            // 
            // toolStripButtonAfficheInfos
            // 
            this.toolStripButtonAfficheInfos.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAfficheInfos.Image")));
            this.toolStripButtonAfficheInfos.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonAfficheInfos.Name = "toolStripButtonAfficheInfos";
            this.toolStripButtonAfficheInfos.Size = new System.Drawing.Size(127, 24);
            this.toolStripButtonAfficheInfos.Text = "Documentation";
            this.toolStripButtonAfficheInfos.ToolTipText = "Fenêtre : consulter documentation";
            this.toolStripButtonAfficheInfos.Click += new System.EventHandler(this.toolStripButtonAfficheInfos_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(10, 5);
            // 
            // toolStripButtonExerciseur
            // 
            this.toolStripButtonExerciseur.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExerciseur.Image")));
            this.toolStripButtonExerciseur.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonExerciseur.Name = "toolStripButtonExerciseur";
            this.toolStripButtonExerciseur.Size = new System.Drawing.Size(95, 24);
            this.toolStripButtonExerciseur.Text = "Exerciseur";
            this.toolStripButtonExerciseur.ToolTipText = "Fenêtre : Exerciseur C# interactif";
            this.toolStripButtonExerciseur.Click += new System.EventHandler(this.toolStripButtonExerciseur_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(10, 5);
            // 
            // toolStripButtonPlan
            // 
            this.toolStripButtonPlan.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPlan.Image")));
            this.toolStripButtonPlan.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripButtonPlan.Name = "toolStripButtonPlan";
            this.toolStripButtonPlan.Size = new System.Drawing.Size(74, 24);
            this.toolStripButtonPlan.Text = "Ateliers";
            this.toolStripButtonPlan.ToolTipText = "Fenêtre : plan des ateliers";
            this.toolStripButtonPlan.Click += new System.EventHandler(this.toolStripButtonPlan_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(30, 25);
            // 
            // diaporamasToolStripMenuItem
            // 
            this.diaporamasToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.diaporamasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ThemestoolStripTextBox,
            this.programmationToolStripMenuItem,
            this.CsNettoolStripMenuItem,
            this.aDONetToolStripMenuItem,
            this.aspNetToolStripMenuItem});
            this.diaporamasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("diaporamasToolStripMenuItem.Image")));
            this.diaporamasToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.diaporamasToolStripMenuItem.Name = "diaporamasToolStripMenuItem";
            this.diaporamasToolStripMenuItem.Size = new System.Drawing.Size(112, 27);
            this.diaporamasToolStripMenuItem.Text = "Diaporamas";
            this.diaporamasToolStripMenuItem.ToolTipText = "Documentation pratique rapide";
            // 
            // ThemestoolStripTextBox
            // 
            this.ThemestoolStripTextBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ThemestoolStripTextBox.Name = "ThemestoolStripTextBox";
            this.ThemestoolStripTextBox.Size = new System.Drawing.Size(216, 26);
            this.ThemestoolStripTextBox.Text = "Thèmes";
            // 
            // programmationToolStripMenuItem
            // 
            this.programmationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmationAgileToolStripMenuItem,
            this.couplageToolStripMenuItem,
            this.designPatternsToolStripMenuItem,
            this.patternAbstractFactoryToolStripMenuItem,
            this.patternSingletonToolStripMenuItem,
            this.patternObserverToolStripMenuItem});
            this.programmationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programmationToolStripMenuItem.Image")));
            this.programmationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.programmationToolStripMenuItem.Name = "programmationToolStripMenuItem";
            this.programmationToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.programmationToolStripMenuItem.Text = "&Programmation";
            // 
            // programmationAgileToolStripMenuItem
            // 
            this.programmationAgileToolStripMenuItem.CheckOnClick = true;
            this.programmationAgileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programmationAgileToolStripMenuItem.Image")));
            this.programmationAgileToolStripMenuItem.Name = "programmationAgileToolStripMenuItem";
            this.programmationAgileToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.programmationAgileToolStripMenuItem.Tag = "Programmation agile.pdf";
            this.programmationAgileToolStripMenuItem.Text = "Programmation agile";
            this.programmationAgileToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // couplageToolStripMenuItem
            // 
            this.couplageToolStripMenuItem.CheckOnClick = true;
            this.couplageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("couplageToolStripMenuItem.Image")));
            this.couplageToolStripMenuItem.Name = "couplageToolStripMenuItem";
            this.couplageToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.couplageToolStripMenuItem.Tag = "Couplage.pdf";
            this.couplageToolStripMenuItem.Text = "Couplage de classes";
            this.couplageToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // designPatternsToolStripMenuItem
            // 
            this.designPatternsToolStripMenuItem.CheckOnClick = true;
            this.designPatternsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("designPatternsToolStripMenuItem.Image")));
            this.designPatternsToolStripMenuItem.Name = "designPatternsToolStripMenuItem";
            this.designPatternsToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.designPatternsToolStripMenuItem.Tag = "Patterns.pdf";
            this.designPatternsToolStripMenuItem.Text = "Design Patterns";
            this.designPatternsToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // patternAbstractFactoryToolStripMenuItem
            // 
            this.patternAbstractFactoryToolStripMenuItem.CheckOnClick = true;
            this.patternAbstractFactoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("patternAbstractFactoryToolStripMenuItem.Image")));
            this.patternAbstractFactoryToolStripMenuItem.Name = "patternAbstractFactoryToolStripMenuItem";
            this.patternAbstractFactoryToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.patternAbstractFactoryToolStripMenuItem.Tag = "PatternFactory.pdf";
            this.patternAbstractFactoryToolStripMenuItem.Text = "Pattern abstract factory";
            this.patternAbstractFactoryToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // patternSingletonToolStripMenuItem
            // 
            this.patternSingletonToolStripMenuItem.CheckOnClick = true;
            this.patternSingletonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("patternSingletonToolStripMenuItem.Image")));
            this.patternSingletonToolStripMenuItem.Name = "patternSingletonToolStripMenuItem";
            this.patternSingletonToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.patternSingletonToolStripMenuItem.Tag = "PatternSingleton.pdf";
            this.patternSingletonToolStripMenuItem.Text = "Pattern Singleton";
            this.patternSingletonToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // patternObserverToolStripMenuItem
            // 
            this.patternObserverToolStripMenuItem.CheckOnClick = true;
            this.patternObserverToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("patternObserverToolStripMenuItem.Image")));
            this.patternObserverToolStripMenuItem.Name = "patternObserverToolStripMenuItem";
            this.patternObserverToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.patternObserverToolStripMenuItem.Tag = "PatternObserverSansEvent.pdf";
            this.patternObserverToolStripMenuItem.Text = "Pattern observer";
            this.patternObserverToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // CsNettoolStripMenuItem
            // 
            this.CsNettoolStripMenuItem.CheckOnClick = true;
            this.CsNettoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MemoiretoolStripMenuItem,
            this.GCtoolStripMenuItem,
            this.CLRToolStripMenuItem,
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem,
            this.DelegateToolStripMenuItem,
            this.threadsEtProcessusToolStripMenuItem,
            this.langageDeRequêteLINQToolStripMenuItem,
            this.LambdaToolStripMenuItem});
            this.CsNettoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CsNettoolStripMenuItem.Image")));
            this.CsNettoolStripMenuItem.Name = "CsNettoolStripMenuItem";
            this.CsNettoolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.CsNettoolStripMenuItem.Text = "Dot.Net et C#";
            // 
            // MemoiretoolStripMenuItem
            // 
            this.MemoiretoolStripMenuItem.CheckOnClick = true;
            this.MemoiretoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("MemoiretoolStripMenuItem.Image")));
            this.MemoiretoolStripMenuItem.Name = "MemoiretoolStripMenuItem";
            this.MemoiretoolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.MemoiretoolStripMenuItem.Tag = "Memoires.pdf";
            this.MemoiretoolStripMenuItem.Text = "Gestion mémoire - C#";
            this.MemoiretoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // GCtoolStripMenuItem
            // 
            this.GCtoolStripMenuItem.CheckOnClick = true;
            this.GCtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simulateurDeGCNetToolStripMenuItem});
            this.GCtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("GCtoolStripMenuItem.Image")));
            this.GCtoolStripMenuItem.Name = "GCtoolStripMenuItem";
            this.GCtoolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.GCtoolStripMenuItem.Tag = "GC.pdf";
            this.GCtoolStripMenuItem.Text = "Garbage collector";
            this.GCtoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // simulateurDeGCNetToolStripMenuItem
            // 
            this.simulateurDeGCNetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("simulateurDeGCNetToolStripMenuItem.Image")));
            this.simulateurDeGCNetToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.simulateurDeGCNetToolStripMenuItem.Name = "simulateurDeGCNetToolStripMenuItem";
            this.simulateurDeGCNetToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.simulateurDeGCNetToolStripMenuItem.Text = "simulateur de GC .Net";
            this.simulateurDeGCNetToolStripMenuItem.ToolTipText = "Exécutable";
            this.simulateurDeGCNetToolStripMenuItem.Click += new System.EventHandler(this.simulateurDeGCNetToolStripMenuItem_Click);
            // 
            // CLRToolStripMenuItem
            // 
            this.CLRToolStripMenuItem.CheckOnClick = true;
            this.CLRToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CLRToolStripMenuItem.Image")));
            this.CLRToolStripMenuItem.Name = "CLRToolStripMenuItem";
            this.CLRToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.CLRToolStripMenuItem.Tag = "CLR.pdf";
            this.CLRToolStripMenuItem.Text = "La machine virtuelle CLR";
            this.CLRToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // textBoxEtLiaisonDeDonneeToolStripMenuItem
            // 
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.CheckOnClick = true;
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("textBoxEtLiaisonDeDonneeToolStripMenuItem.Image")));
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Name = "textBoxEtLiaisonDeDonneeToolStripMenuItem";
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Tag = "DataBinding.pdf";
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Text = "TextBox et liaison de donnée";
            this.textBoxEtLiaisonDeDonneeToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // DelegateToolStripMenuItem
            // 
            this.DelegateToolStripMenuItem.CheckOnClick = true;
            this.DelegateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DelegateToolStripMenuItem.Image")));
            this.DelegateToolStripMenuItem.Name = "DelegateToolStripMenuItem";
            this.DelegateToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.DelegateToolStripMenuItem.Tag = "Delegate.pdf";
            this.DelegateToolStripMenuItem.Text = "Classes de délégués";
            this.DelegateToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // threadsEtProcessusToolStripMenuItem
            // 
            this.threadsEtProcessusToolStripMenuItem.CheckOnClick = true;
            this.threadsEtProcessusToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("threadsEtProcessusToolStripMenuItem.Image")));
            this.threadsEtProcessusToolStripMenuItem.Name = "threadsEtProcessusToolStripMenuItem";
            this.threadsEtProcessusToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.threadsEtProcessusToolStripMenuItem.Tag = "CsProcessThreads.pdf";
            this.threadsEtProcessusToolStripMenuItem.Text = "Threads et processus";
            this.threadsEtProcessusToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // langageDeRequêteLINQToolStripMenuItem
            // 
            this.langageDeRequêteLINQToolStripMenuItem.CheckOnClick = true;
            this.langageDeRequêteLINQToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("langageDeRequêteLINQToolStripMenuItem.Image")));
            this.langageDeRequêteLINQToolStripMenuItem.Name = "langageDeRequêteLINQToolStripMenuItem";
            this.langageDeRequêteLINQToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.langageDeRequêteLINQToolStripMenuItem.Tag = "Linq.pdf";
            this.langageDeRequêteLINQToolStripMenuItem.Text = "Langage de requête LINQ";
            this.langageDeRequêteLINQToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // LambdaToolStripMenuItem
            // 
            this.LambdaToolStripMenuItem.CheckOnClick = true;
            this.LambdaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("LambdaToolStripMenuItem.Image")));
            this.LambdaToolStripMenuItem.Name = "LambdaToolStripMenuItem";
            this.LambdaToolStripMenuItem.Size = new System.Drawing.Size(285, 26);
            this.LambdaToolStripMenuItem.Tag = "lambda.pdf";
            this.LambdaToolStripMenuItem.Text = "Type implicite, lambda expression";
            this.LambdaToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // aDONetToolStripMenuItem
            // 
            this.aDONetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adoNetToolStripMenuItemGen,
            this.adoNetModeConnectéToolStripMenuItem1,
            this.modeConnectéSQLServer2005ToolStripMenuItem1,
            this.adoNetModeDéconnectéToolStripMenuItem1,
            this.adoNetDataTabletoolStripMenuItem,
            this.adoNetBindingNavigtoolStripMenuItem,
            this.adoNetDataSetBasesToolStripMenuItem,
            this.adoNetDataSetToolStripMenuItem,
            this.adoNetDataGridViewToolStripMenuItem1,
            this.créationDeTableParScriptSQLToolStripMenuItem,
            this.conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem,
            this.créationBDAvecVisualStudio2005ToolStripMenuItem,
            this.dataGridViewAvecToolStripMenuItem,
            this.linqEtSQLServeurToolStripMenuItem});
            this.aDONetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aDONetToolStripMenuItem.Image")));
            this.aDONetToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.aDONetToolStripMenuItem.Name = "aDONetToolStripMenuItem";
            this.aDONetToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.aDONetToolStripMenuItem.Text = "&ADO .Net";
            // 
            // adoNetDataTabletoolStripMenuItem
            // 
            this.adoNetDataTabletoolStripMenuItem.CheckOnClick = true;
            this.adoNetDataTabletoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adoNetDataTabletoolStripMenuItem.Image")));
            this.adoNetDataTabletoolStripMenuItem.Name = "adoNetDataTabletoolStripMenuItem";
            this.adoNetDataTabletoolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.adoNetDataTabletoolStripMenuItem.Tag = "adoNetDataTable.pdf";
            this.adoNetDataTabletoolStripMenuItem.Text = "Ado .Net - DataTable";
            this.adoNetDataTabletoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetBindingNavigtoolStripMenuItem
            // 
            this.adoNetBindingNavigtoolStripMenuItem.CheckOnClick = true;
            this.adoNetBindingNavigtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adoNetBindingNavigtoolStripMenuItem.Image")));
            this.adoNetBindingNavigtoolStripMenuItem.Name = "adoNetBindingNavigtoolStripMenuItem";
            this.adoNetBindingNavigtoolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.adoNetBindingNavigtoolStripMenuItem.Tag = "adoNetDataTableBinding.pdf";
            this.adoNetBindingNavigtoolStripMenuItem.Text = "Ado .Net - DataTable et BindingNavigator";
            this.adoNetBindingNavigtoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // adoNetDataSetBasesToolStripMenuItem
            // 
            this.adoNetDataSetBasesToolStripMenuItem.CheckOnClick = true;
            this.adoNetDataSetBasesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adoNetDataSetBasesToolStripMenuItem.Image")));
            this.adoNetDataSetBasesToolStripMenuItem.Name = "adoNetDataSetBasesToolStripMenuItem";
            this.adoNetDataSetBasesToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.adoNetDataSetBasesToolStripMenuItem.Tag = "adoNetDataSetBases.pdf";
            this.adoNetDataSetBasesToolStripMenuItem.Text = "Ado .Net - DataSet (général)";
            this.adoNetDataSetBasesToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // créationBDAvecVisualStudio2005ToolStripMenuItem
            // 
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.CheckOnClick = true;
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("créationBDAvecVisualStudio2005ToolStripMenuItem.Image")));
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Name = "créationBDAvecVisualStudio2005ToolStripMenuItem";
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Tag = "creationBDavecVS2005.pdf";
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Text = "Création BD avec visual studio 2005";
            this.créationBDAvecVisualStudio2005ToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // dataGridViewAvecToolStripMenuItem
            // 
            this.dataGridViewAvecToolStripMenuItem.CheckOnClick = true;
            this.dataGridViewAvecToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewAvecToolStripMenuItem.Image")));
            this.dataGridViewAvecToolStripMenuItem.Name = "dataGridViewAvecToolStripMenuItem";
            this.dataGridViewAvecToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.dataGridViewAvecToolStripMenuItem.Tag = "DataGridViewLecture.pdf";
            this.dataGridViewAvecToolStripMenuItem.Text = "DataGridView mode déconnecté";
            this.dataGridViewAvecToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // linqEtSQLServeurToolStripMenuItem
            // 
            this.linqEtSQLServeurToolStripMenuItem.CheckOnClick = true;
            this.linqEtSQLServeurToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("linqEtSQLServeurToolStripMenuItem.Image")));
            this.linqEtSQLServeurToolStripMenuItem.Name = "linqEtSQLServeurToolStripMenuItem";
            this.linqEtSQLServeurToolStripMenuItem.Size = new System.Drawing.Size(345, 26);
            this.linqEtSQLServeurToolStripMenuItem.Tag = "LinqToSqlServer.pdf";
            this.linqEtSQLServeurToolStripMenuItem.Text = "Linq et SQL serveur";
            this.linqEtSQLServeurToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // aspNetToolStripMenuItem
            // 
            this.aspNetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmerAvecAspnetToolStripMenuItem,
            this.webLocaltoolStripMenuItem,
            this.siteWebtoolStripMenuItem,
            this.servicesWebToolStripMenuItem,
            this.consommationDuServiceWebToolStripMenuItem,
            this.constructionServiceWebToolStripMenuItem});
            this.aspNetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aspNetToolStripMenuItem.Image")));
            this.aspNetToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.aspNetToolStripMenuItem.Name = "aspNetToolStripMenuItem";
            this.aspNetToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.aspNetToolStripMenuItem.Text = "Asp.Net";
            // 
            // programmerAvecAspnetToolStripMenuItem
            // 
            this.programmerAvecAspnetToolStripMenuItem.CheckOnClick = true;
            this.programmerAvecAspnetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programmerAvecAspnetToolStripMenuItem.Image")));
            this.programmerAvecAspnetToolStripMenuItem.Name = "programmerAvecAspnetToolStripMenuItem";
            this.programmerAvecAspnetToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.programmerAvecAspnetToolStripMenuItem.Tag = "AspNet.pdf";
            this.programmerAvecAspnetToolStripMenuItem.Text = "Programmer avec Asp.net";
            this.programmerAvecAspnetToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // webLocaltoolStripMenuItem
            // 
            this.webLocaltoolStripMenuItem.CheckOnClick = true;
            this.webLocaltoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("webLocaltoolStripMenuItem.Image")));
            this.webLocaltoolStripMenuItem.Name = "webLocaltoolStripMenuItem";
            this.webLocaltoolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.webLocaltoolStripMenuItem.Tag = "CreerAppliWebVS2008.pdf";
            this.webLocaltoolStripMenuItem.Text = "Créer une application avec une interface web";
            this.webLocaltoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // siteWebtoolStripMenuItem
            // 
            this.siteWebtoolStripMenuItem.CheckOnClick = true;
            this.siteWebtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("siteWebtoolStripMenuItem.Image")));
            this.siteWebtoolStripMenuItem.Name = "siteWebtoolStripMenuItem";
            this.siteWebtoolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.siteWebtoolStripMenuItem.Tag = "CreerSiteWebVS2008.pdf";
            this.siteWebtoolStripMenuItem.Text = "Créer un site web";
            this.siteWebtoolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // servicesWebToolStripMenuItem
            // 
            this.servicesWebToolStripMenuItem.CheckOnClick = true;
            this.servicesWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("servicesWebToolStripMenuItem.Image")));
            this.servicesWebToolStripMenuItem.Name = "servicesWebToolStripMenuItem";
            this.servicesWebToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.servicesWebToolStripMenuItem.Tag = "Webserv.pdf";
            this.servicesWebToolStripMenuItem.Text = "Services web";
            this.servicesWebToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // consommationDuServiceWebToolStripMenuItem
            // 
            this.consommationDuServiceWebToolStripMenuItem.CheckOnClick = true;
            this.consommationDuServiceWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("consommationDuServiceWebToolStripMenuItem.Image")));
            this.consommationDuServiceWebToolStripMenuItem.Name = "consommationDuServiceWebToolStripMenuItem";
            this.consommationDuServiceWebToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.consommationDuServiceWebToolStripMenuItem.Tag = "UsewebServBiblio.pdf";
            this.consommationDuServiceWebToolStripMenuItem.Text = "Consommation du service web bibliothéque";
            this.consommationDuServiceWebToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // constructionServiceWebToolStripMenuItem
            // 
            this.constructionServiceWebToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.constructionServiceWebToolStripMenuItem.CheckOnClick = true;
            this.constructionServiceWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("constructionServiceWebToolStripMenuItem.Image")));
            this.constructionServiceWebToolStripMenuItem.Name = "constructionServiceWebToolStripMenuItem";
            this.constructionServiceWebToolStripMenuItem.Size = new System.Drawing.Size(355, 26);
            this.constructionServiceWebToolStripMenuItem.Tag = "webServBiblio.pdf";
            this.constructionServiceWebToolStripMenuItem.Text = "Construction d\'un service web bibliothéque";
            this.constructionServiceWebToolStripMenuItem.Click += new System.EventHandler(this.DiaposToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonLivre
            // 
            this.toolStripButtonLivre.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coursResumeCNetToolStripMenuItem,
            this.coursCompletCNetToolStripMenuItem,
            this.vBNetTome1ToolStripMenuItem,
            this.vBNetTome2ToolStripMenuItem,
            this.vBNetTome3ToolStripMenuItem});
            this.toolStripButtonLivre.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLivre.Image")));
            this.toolStripButtonLivre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLivre.Name = "toolStripButtonLivre";
            this.toolStripButtonLivre.Size = new System.Drawing.Size(122, 24);
            this.toolStripButtonLivre.Text = "Cours C#-VB";
            this.toolStripButtonLivre.ToolTipText = "Livre de cours complet\r\nC# avec .Net";
            // 
            // coursResumeCNetToolStripMenuItem
            // 
            this.coursResumeCNetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("coursResumeCNetToolStripMenuItem.Image")));
            this.coursResumeCNetToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.coursResumeCNetToolStripMenuItem.Name = "coursResumeCNetToolStripMenuItem";
            this.coursResumeCNetToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.coursResumeCNetToolStripMenuItem.Text = "Cours C# résumé";
            this.coursResumeCNetToolStripMenuItem.Click += new System.EventHandler(this.coursResumeCNetToolStripMenuItem_Click);
            // 
            // coursCompletCNetToolStripMenuItem
            // 
            this.coursCompletCNetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("coursCompletCNetToolStripMenuItem.Image")));
            this.coursCompletCNetToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.coursCompletCNetToolStripMenuItem.Name = "coursCompletCNetToolStripMenuItem";
            this.coursCompletCNetToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.coursCompletCNetToolStripMenuItem.Text = "Cours complet C# .Net";
            this.coursCompletCNetToolStripMenuItem.Click += new System.EventHandler(this.coursCompletCNetToolStripMenuItem_Click);
            // 
            // vBNetTome1ToolStripMenuItem
            // 
            this.vBNetTome1ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vBNetTome1ToolStripMenuItem.Image")));
            this.vBNetTome1ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vBNetTome1ToolStripMenuItem.Name = "vBNetTome1ToolStripMenuItem";
            this.vBNetTome1ToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.vBNetTome1ToolStripMenuItem.Text = "VB.Net Tome 1";
            this.vBNetTome1ToolStripMenuItem.Click += new System.EventHandler(this.vBNetTome1ToolStripMenuItem_Click);
            // 
            // vBNetTome2ToolStripMenuItem
            // 
            this.vBNetTome2ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vBNetTome2ToolStripMenuItem.Image")));
            this.vBNetTome2ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vBNetTome2ToolStripMenuItem.Name = "vBNetTome2ToolStripMenuItem";
            this.vBNetTome2ToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.vBNetTome2ToolStripMenuItem.Text = "VB.Net Tome 2";
            this.vBNetTome2ToolStripMenuItem.Click += new System.EventHandler(this.vBNetTome2ToolStripMenuItem_Click);
            // 
            // vBNetTome3ToolStripMenuItem
            // 
            this.vBNetTome3ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vBNetTome3ToolStripMenuItem.Image")));
            this.vBNetTome3ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vBNetTome3ToolStripMenuItem.Name = "vBNetTome3ToolStripMenuItem";
            this.vBNetTome3ToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.vBNetTome3ToolStripMenuItem.Text = "VB.Net Tome 3";
            this.vBNetTome3ToolStripMenuItem.Click += new System.EventHandler(this.vBNetTome3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripButtonSyntaxes
            // 
            this.toolStripButtonSyntaxes.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSyntaxes.Image")));
            this.toolStripButtonSyntaxes.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButtonSyntaxes.Name = "toolStripButtonSyntaxes";
            this.toolStripButtonSyntaxes.Size = new System.Drawing.Size(160, 24);
            this.toolStripButtonSyntaxes.Text = "Syntaxes comparées";
            this.toolStripButtonSyntaxes.ToolTipText = "Syntaxes comparées des langages :\r\nC#, Delphi, Java, Php, VB.Net";
            this.toolStripButtonSyntaxes.Click += new System.EventHandler(this.toolStripButtonSyntaxes_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(30, 25);
            // 
            // toolStripLabelCertifs
            // 
            this.toolStripLabelCertifs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.toolStripLabelCertifs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabelCertifs.Image")));
            this.toolStripLabelCertifs.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.toolStripLabelCertifs.Name = "toolStripLabelCertifs";
            this.toolStripLabelCertifs.Size = new System.Drawing.Size(114, 24);
            this.toolStripLabelCertifs.Text = "Certifications :";
            this.toolStripLabelCertifs.ToolTipText = "Tests de certifications UCP";
            // 
            // toolStripButtonCertifCs
            // 
            this.toolStripButtonCertifCs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCertifCs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCertifCs.Image")));
            this.toolStripButtonCertifCs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCertifCs.Name = "toolStripButtonCertifCs";
            this.toolStripButtonCertifCs.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCertifCs.Text = "C#";
            this.toolStripButtonCertifCs.ToolTipText = "Passer la certification \r\nUCP en C#";
            this.toolStripButtonCertifCs.Click += new System.EventHandler(this.toolStripButtonCertifs_Click);
            // 
            // statusStripFormationCs
            // 
            this.statusStripFormationCs.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStripFormationCs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelEtat,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelInfo});
            this.statusStripFormationCs.Location = new System.Drawing.Point(0, 533);
            this.statusStripFormationCs.Name = "statusStripFormationCs";
            this.statusStripFormationCs.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStripFormationCs.ShowItemToolTips = true;
            this.statusStripFormationCs.Size = new System.Drawing.Size(1115, 25);
            this.statusStripFormationCs.TabIndex = 2;
            this.statusStripFormationCs.Text = "StatusStrip";
            // 
            // toolStripStatusLabelEtat
            // 
            this.toolStripStatusLabelEtat.Name = "toolStripStatusLabelEtat";
            this.toolStripStatusLabelEtat.Size = new System.Drawing.Size(85, 20);
            this.toolStripStatusLabelEtat.Text = "Document :";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Tan;
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(4, 20);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(151, 20);
            this.toolStripStatusLabelInfo.Text = "toolStripStatusLabel2";
            // 
            // MDIFormerNetCs_S1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 558);
            this.Controls.Add(this.statusStripFormationCs);
            this.Controls.Add(this.toolStripFormationCs);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MDIFormerNetCs_S1";
            this.Text = "Package d\'auto-formation interactive et de certification en Dot.Net avec C# - v.1.5.4/ 31.10.2018";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIFormerNetCs_S1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.toutesForms_FormClosed);
            this.Load += new System.EventHandler(this.MDIFormerNetCs_S1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStripFormationCs.ResumeLayout(false);
            this.toolStripFormationCs.PerformLayout();
            this.statusStripFormationCs.ResumeLayout(false);
            this.statusStripFormationCs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStripFormationCs;
        private System.Windows.Forms.StatusStrip statusStripFormationCs;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripButton toolStripButtonAfficheInfos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonExerciseur;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem adoNetToolStripMenuItemGen;
        private System.Windows.Forms.ToolStripMenuItem adoNetModeConnectéToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem modeConnectéSQLServer2005ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem adoNetModeDéconnectéToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem adoNetDataSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adoNetDataGridViewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem conceptionVisuelleAvecVisualStudio2005ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créationDeTableParScriptSQLToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCertifs;
        private System.Windows.Forms.ToolStripButton toolStripButtonCertifCs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem programmationAgileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designPatternsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patternSingletonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patternAbstractFactoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patternObserverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diaporamasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDONetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créationBDAvecVisualStudio2005ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exerciseurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ateliersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cetificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem diaporamasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem LivretoolStripMenuItem;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelEtat;
        private System.Windows.Forms.ToolStripMenuItem dataGridViewAvecToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem adoNetDataTabletoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adoNetBindingNavigtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adoNetDataSetBasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButtonLivre;
        private System.Windows.Forms.ToolStripMenuItem coursCompletCNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vBNetTome1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vBNetTome2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vBNetTome3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CLRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem couplageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coursResumeCNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonSyntaxes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MemoiretoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GCtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulateurDeGCNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CsNettoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ThemestoolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem textBoxEtLiaisonDeDonneeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DelegateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem threadsEtProcessusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LambdaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langageDeRequêteLINQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linqEtSQLServeurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aspNetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmerAvecAspnetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servicesWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem constructionServiceWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consommationDuServiceWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webLocaltoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem siteWebtoolStripMenuItem;
    }
}
