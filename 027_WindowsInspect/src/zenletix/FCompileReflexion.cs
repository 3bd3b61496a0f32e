/*
 * Loads an assembly from a path with reflection and browses it in three read-only grids: every
 * type, then for the selected type its public methods and its other public members, plus a text
 * dump of all members. Each list lives in its own DataSet, which a button writes as XML and schema
 * files beside the inspected file. Loading (listeClasses) must run before a selection does
 * anything, because AfficheClasses returns early while the class grid is unbound. A selection
 * calls listeMethodes before listeAttributs. The assembly path, the chosen class name and the
 * three DataSets are form state shared by these steps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Reflection.Emit;
using System.Data;
using zenletix;

namespace zenletix
{
	/// <summary>
	/// Description résumée de FCompileReflexion.
	/// </summary>
	public class FCompileReflexion : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelHaut;
		private System.Windows.Forms.Panel panelbas;
		private System.Windows.Forms.Splitter splitterH;
		private System.Windows.Forms.Panel panelmilieu;
		private System.Windows.Forms.RichTextBox richTextBoxInspect;
		private System.Windows.Forms.DataGrid dataGridAttr;
		///Required components 
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each DataSet holds one table bound to one grid. A null set means that list was never
		/// built, and the save handler then skips its files.
		/// </summary>
		private System.Data.DataSet DataSetInspectCl;
		private System.Data.DataSet DataSetInspectMeth;
		private System.Data.DataSet DataSetInspectAttr;
		private System.Windows.Forms.DataGrid dataGridClass;
		private System.Windows.Forms.DataGrid dataGridMethod;
		private System.Data.DataTable DataTableInspectCl;
		private System.Data.DataTable DataTableInspectMeth;
		private static string titre = "Inspecteur d'assembly v.0.1.3";
		/// <summary>
		/// Path of the inspected assembly; it also fixes the folder and file names of the saved
		/// XML.
		/// </summary>
		private string nomExe = "";
		/// <summary>
		/// Short Name (not FullName) of the last type passed to listeMethodes; it forms the method
		/// and member file names, so types sharing a short name in different namespaces write to
		/// the same files.
		/// </summary>
		private string nomClasseChoisie = "";

		private System.Windows.Forms.Label labelInfoXml;
		private System.Windows.Forms.Label labelNomClasse;
		private System.Data.DataTable DataTableInspectAttr;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveXmlToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Reflection.Assembly assembly;
		
		/// <summary>
		/// Read when the form is built; the open dialog starts in the Exec folder next to this
		/// startup folder when that folder exists.
		/// </summary>
		string appPath = System.Windows.Forms.Application.StartupPath;

        //constructeur sans nom de l'assembly
		public FCompileReflexion()
		{
			InitializeComponent();		
		}
		
		//constructeur avec nom de l'assembly
		public FCompileReflexion(string nom):this()
		{
			// The path is set before listeClasses, which loads from it; a load failure is reported
			// in a message box before the form is shown.
			nomExe = nom;
			listeClasses();		
			CenterToScreen();
		}
		
		//nettoyer les ressources alouées
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					//release parent components
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCompileReflexion));
			this.panelHaut = new System.Windows.Forms.Panel();
			this.labelNomClasse = new System.Windows.Forms.Label();
			this.labelInfoXml = new System.Windows.Forms.Label();
			this.panelbas = new System.Windows.Forms.Panel();
			this.richTextBoxInspect = new System.Windows.Forms.RichTextBox();
			this.splitterH = new System.Windows.Forms.Splitter();
			this.panelmilieu = new System.Windows.Forms.Panel();
			this.dataGridAttr = new System.Windows.Forms.DataGrid();
			this.dataGridMethod = new System.Windows.Forms.DataGrid();
			this.dataGridClass = new System.Windows.Forms.DataGrid();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveXmlToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panelHaut.SuspendLayout();
			this.panelbas.SuspendLayout();
			this.panelmilieu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridAttr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridClass)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHaut
			// 
			this.panelHaut.BackColor = System.Drawing.Color.Turquoise;
			this.panelHaut.Controls.Add(this.labelNomClasse);
			this.panelHaut.Controls.Add(this.labelInfoXml);
			this.panelHaut.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHaut.Location = new System.Drawing.Point(0, 25);
			this.panelHaut.Name = "panelHaut";
			this.panelHaut.Size = new System.Drawing.Size(638, 40);
			this.panelHaut.TabIndex = 0;
			// 
			// labelNomClasse
			// 
			this.labelNomClasse.AutoSize = true;
			this.labelNomClasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNomClasse.Location = new System.Drawing.Point(288, 12);
			this.labelNomClasse.Name = "labelNomClasse";
			this.labelNomClasse.Size = new System.Drawing.Size(67, 13);
			this.labelNomClasse.TabIndex = 5;
			this.labelNomClasse.Text = "....................";
			// 
			// labelInfoXml
			// 
			this.labelInfoXml.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelInfoXml.Location = new System.Drawing.Point(8, 8);
			this.labelInfoXml.Name = "labelInfoXml";
			this.labelInfoXml.Size = new System.Drawing.Size(288, 23);
			this.labelInfoXml.TabIndex = 4;
			this.labelInfoXml.Text = "Classe sauvegardable au format XML :";
			// 
			// panelbas
			// 
			this.panelbas.BackColor = System.Drawing.Color.NavajoWhite;
			this.panelbas.Controls.Add(this.richTextBoxInspect);
			this.panelbas.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelbas.Location = new System.Drawing.Point(0, 426);
			this.panelbas.Name = "panelbas";
			this.panelbas.Size = new System.Drawing.Size(638, 128);
			this.panelbas.TabIndex = 1;
			// 
			// richTextBoxInspect
			// 
			this.richTextBoxInspect.BackColor = System.Drawing.Color.LightCyan;
			this.richTextBoxInspect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxInspect.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxInspect.Name = "richTextBoxInspect";
			this.richTextBoxInspect.Size = new System.Drawing.Size(638, 128);
			this.richTextBoxInspect.TabIndex = 0;
			this.richTextBoxInspect.Text = "";
			// 
			// splitterH
			// 
			this.splitterH.BackColor = System.Drawing.Color.NavajoWhite;
			this.splitterH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitterH.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterH.Location = new System.Drawing.Point(0, 421);
			this.splitterH.Name = "splitterH";
			this.splitterH.Size = new System.Drawing.Size(638, 5);
			this.splitterH.TabIndex = 2;
			this.splitterH.TabStop = false;
			// 
			// panelmilieu
			// 
			this.panelmilieu.BackColor = System.Drawing.Color.LightSeaGreen;
			this.panelmilieu.Controls.Add(this.dataGridAttr);
			this.panelmilieu.Controls.Add(this.dataGridMethod);
			this.panelmilieu.Controls.Add(this.dataGridClass);
			this.panelmilieu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelmilieu.Location = new System.Drawing.Point(0, 65);
			this.panelmilieu.Name = "panelmilieu";
			this.panelmilieu.Size = new System.Drawing.Size(638, 356);
			this.panelmilieu.TabIndex = 3;
			// 
			// dataGridAttr
			// 
			this.dataGridAttr.AllowSorting = false;
			this.dataGridAttr.AlternatingBackColor = System.Drawing.Color.Lavender;
			this.dataGridAttr.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridAttr.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridAttr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridAttr.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataGridAttr.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridAttr.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGridAttr.DataMember = "";
			this.dataGridAttr.FlatMode = true;
			this.dataGridAttr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridAttr.ForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGridAttr.GridLineColor = System.Drawing.Color.Gainsboro;
			this.dataGridAttr.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGridAttr.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataGridAttr.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridAttr.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridAttr.LinkColor = System.Drawing.Color.Teal;
			this.dataGridAttr.Location = new System.Drawing.Point(8, 222);
			this.dataGridAttr.Name = "dataGridAttr";
			this.dataGridAttr.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.dataGridAttr.ParentRowsForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGridAttr.PreferredColumnWidth = 145;
			this.dataGridAttr.ReadOnly = true;
			this.dataGridAttr.RowHeaderWidth = 25;
			this.dataGridAttr.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataGridAttr.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridAttr.Size = new System.Drawing.Size(624, 178);
			this.dataGridAttr.TabIndex = 3;
			// 
			// dataGridMethod
			// 
			this.dataGridMethod.AllowSorting = false;
			this.dataGridMethod.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataGridMethod.BackColor = System.Drawing.Color.Gainsboro;
			this.dataGridMethod.BackgroundColor = System.Drawing.Color.Silver;
			this.dataGridMethod.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridMethod.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataGridMethod.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridMethod.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGridMethod.DataMember = "";
			this.dataGridMethod.FlatMode = true;
			this.dataGridMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridMethod.ForeColor = System.Drawing.Color.Black;
			this.dataGridMethod.GridLineColor = System.Drawing.Color.DimGray;
			this.dataGridMethod.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGridMethod.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataGridMethod.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.dataGridMethod.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridMethod.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dataGridMethod.Location = new System.Drawing.Point(151, 8);
			this.dataGridMethod.Name = "dataGridMethod";
			this.dataGridMethod.ParentRowsBackColor = System.Drawing.Color.DarkGray;
			this.dataGridMethod.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dataGridMethod.PreferredColumnWidth = 435;
			this.dataGridMethod.ReadOnly = true;
			this.dataGridMethod.RowHeaderWidth = 25;
			this.dataGridMethod.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataGridMethod.SelectionForeColor = System.Drawing.Color.White;
			this.dataGridMethod.Size = new System.Drawing.Size(481, 208);
			this.dataGridMethod.TabIndex = 2;
			// 
			// dataGridClass
			// 
			this.dataGridClass.AllowSorting = false;
			this.dataGridClass.DataMember = "";
			this.dataGridClass.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridClass.Location = new System.Drawing.Point(8, 8);
			this.dataGridClass.Name = "dataGridClass";
			this.dataGridClass.PreferredColumnWidth = 110;
			this.dataGridClass.ReadOnly = true;
			this.dataGridClass.RowHeaderWidth = 20;
			this.dataGridClass.Size = new System.Drawing.Size(136, 208);
			this.dataGridClass.TabIndex = 1;
			this.dataGridClass.Enter += new System.EventHandler(this.dataGridClass_Enter);
			this.dataGridClass.CurrentCellChanged += new System.EventHandler(this.dataGridClass_CurrentCellChanged);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.toolStripSeparator,
            this.helpToolStripButton,
            this.toolStripSeparator1,
            this.saveXmlToolStripButton,
            this.toolStripSeparator2});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(638, 25);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// openToolStripButton
			// 
			this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
			this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripButton.Name = "openToolStripButton";
			this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.openToolStripButton.Text = "Charger un assembly";
			this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.AutoSize = false;
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 6);
			// 
			// helpToolStripButton
			// 
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripButton.Enabled = false;
			this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
			this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.helpToolStripButton.Text = "He&lp";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(30, 25);
			// 
			// saveXmlToolStripButton
			// 
			this.saveXmlToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveXmlToolStripButton.Image")));
			this.saveXmlToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveXmlToolStripButton.Name = "saveXmlToolStripButton";
			this.saveXmlToolStripButton.Size = new System.Drawing.Size(94, 22);
			this.saveXmlToolStripButton.Text = "Convertir XML";
			this.saveXmlToolStripButton.Click += new System.EventHandler(this.SaveXmltoolStripButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AutoSize = false;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(30, 25);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "(*.exe ou *.dll) Assembly|*.exe;*.dll";
			// 
			// FCompileReflexion
			// 
			this.ClientSize = new System.Drawing.Size(638, 554);
			this.Controls.Add(this.panelmilieu);
			this.Controls.Add(this.splitterH);
			this.Controls.Add(this.panelbas);
			this.Controls.Add(this.panelHaut);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FCompileReflexion";
			this.Text = "µEDI C# - inspecteur d\'assembly (classes : attributs et méthodes) v.0.1.4";
			this.panelHaut.ResumeLayout(false);
			this.panelHaut.PerformLayout();
			this.panelbas.ResumeLayout(false);
			this.panelmilieu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridAttr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridClass)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		//point d'entrée principal de l'application
		[STAThread]
		static void Main() 
		{
			// Kept when nomExe.txt is missing or reading its first line throws.
			string nomExe = "exesource.exe";
			// lecture nom de l'exe a analyser fourni par le fichier nomExe.txt
			if (System.IO.File.Exists(Application.StartupPath + @"\nomExe.txt"))
			{
				using (System.IO.StreamReader file = new System.IO.StreamReader(Application.StartupPath + @"\nomExe.txt"))
				{
					// ReadLine returns null on an empty file, and string concatenation treats null
					// as empty, so the path then names the Exec folder itself.
					try{nomExe = file.ReadLine();}
					catch {}
				}
			}
			// The name is resolved against the Exec folder next to the startup folder: a startup
			// folder C:\Tools\bin and demo.exe give C:\Tools\bin\..\Exec\demo.exe.
			FCompileReflexion f = new FCompileReflexion(Application.StartupPath + @"\..\Exec\"+nomExe);
			f.Text = titre + " : " + nomExe;
			Application.Run(f);
		}
		
		//on affiche le code de la classe choisie et la liste de ses méthodes
		private void AfficheClasses()
		{
			int numRow;
			// DataSource stays null until a load binds the class grid, and a failed load sets it
			// back to null, so selection events before then do nothing.
			if(dataGridClass.DataSource!=null)
			{
				//num ligne selectionné dans datagridClass
				numRow = dataGridClass.CurrentCell.RowNumber;
				//afficher la liste des methodes de la classe sélectionnée
				listeMethodes( (Type)dataGridClass[numRow,0]);
				this.richTextBoxInspect.Clear();	// effacer la zone de texte
				this.richTextBoxInspect.AppendText((dataGridClass[numRow,0]).ToString());
				//affiche la liste des membres de cette classe
				Type t = (System.Type)dataGridClass[numRow, 0];
				System.Reflection.MemberInfo[] ElementDeClasse = t.GetMembers();
				foreach(System.Reflection.MemberInfo ed in ElementDeClasse)
				{
				// ed.GetType() gives the runtime's concrete MemberInfo subclass, not the member's
				// declared type; GetMembers lists public members, inherited ones included.
				this.richTextBoxInspect.AppendText(
				                                   "\r\n nom : " + ed.Name + 
				                                   " , genre : " + ed.MemberType + 
				                                   " , type : " + ed.GetType() + 
				                                   ", déclaré dans : " + ed.DeclaringType
				                                  );
				}
				labelNomClasse.Text = System.Convert.ToString(t);
				listeAttributs(t);
				saveXmlToolStripButton.Enabled = true;
			}
		}
		
		//mode inspecteur
        //on liste les types de l'assembly
		private void listeClasses()
		{
			DataColumn  myDataColumn;
			DataRow      myDataRow;
			//ouvre l'assembly en cours    
			try
			{
				// A new DataSet and table are built on every load, so a failed load leaves an
				// empty classes set, not the previous one, for the save button.
				DataSetInspectCl = new DataSet("inspectionCl");
				DataTableInspectCl = new DataTable("inspecteurCl");
				// LoadFrom and GetTypes are both inside the try, so a missing file, a non-.NET
				// file or a type that fails to load all end in the catch with their message.
				assembly = Assembly.LoadFrom(nomExe);
				System.Type[] types = assembly.GetTypes();
				// With zero types the table gets no column and is not bound, so the grid keeps its
				// previous binding.
				if(types.Length != 0)
				{
					myDataColumn = new DataColumn("Classes",typeof(System.Type));
					//ajout colonnes a la data table
					this.DataTableInspectCl.Columns.Add(myDataColumn);
					foreach(System.Type uneclasse in types)
					{//boucle de dataRow jusqu'a le parcour entier des types
						myDataRow = DataTableInspectCl.NewRow();
						myDataRow["Classes"] = uneclasse;
						DataTableInspectCl.Rows.Add(myDataRow);
					}
					//ajout data table dans dataset
					this.DataSetInspectCl.Tables.Add(DataTableInspectCl);
					this.dataGridClass.SetDataBinding(DataSetInspectCl, "inspecteurCl");
					dataGridClass.CaptionText = nomExe;
				}
			}
			catch (Exception e1)
			{
				// la grille quitte l'assembly précédente : elle montre la liste vide qui sera sauvée
				dataGridClass.SetDataBinding(null, "");
				dataGridClass.CaptionText = nomExe;
				MessageBox.Show("Exception dans l'assembly : [ " + nomExe + " ]\n" + e1.Message,"Erreur de chargement d'assembly",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		//on liste les méthodes de la classe uneClasse
		private void listeMethodes(Type uneClasse)
		{
			DataColumn  myDataColumn;
			DataRow      myDataRow;
			// GetMethods returns public instance and static methods, inherited ones included,
			// along with property and event accessors such as get_ and set_ methods.
			System.Reflection.MethodInfo[] methodes = uneClasse.GetMethods();
			// The name is recorded and the method table rebuilt even when the type has no public
			// methods, so an empty interface shows and saves an empty list.
			nomClasseChoisie = uneClasse.Name;
			
			DataSetInspectMeth = new DataSet("inspectionMeth");
			DataTableInspectMeth = new DataTable("inspecteurMeth");
			myDataColumn = new DataColumn("Méthodes",typeof(System.String));
			//ajout colonne a la data table
			this.DataTableInspectMeth.Columns.Add(myDataColumn);
			//boucle de methode jusqua le parcour entier des methodes
			foreach(System.Reflection.MethodInfo unemethode in methodes)
			{
				myDataRow = DataTableInspectMeth.NewRow();
				myDataRow["Méthodes"] = unemethode.ToString();
				DataTableInspectMeth.Rows.Add(myDataRow);
			}
			DataSetInspectMeth.Tables.Add(DataTableInspectMeth);
			dataGridMethod.SetDataBinding(DataSetInspectMeth, "inspecteurMeth");
			// For an interface BaseType is null, which concatenates as empty text, so the caption
			// ends after the colon.
			dataGridMethod.CaptionText = uneClasse.FullName + " hérite de : " + uneClasse.BaseType;
		}

		//on liste les propriétés de la classe uneClasse
		private void listeAttributs(Type uneClasse)
		{
			System.Reflection.MemberInfo[]  membre = uneClasse.GetMembers();
			
			DataSetInspectAttr = new DataSet("inspectionAttr");
			//création de la datatable inspecteur
			DataTableInspectAttr = new DataTable("inspecteurAttr");
			//création des colonnes de datatables
			DataColumn nm = new DataColumn("Nom membre",typeof(System.String));
			DataColumn gm = new DataColumn("Genre membre",typeof(System.String));
			DataColumn tm = new DataColumn("Type membre",typeof(System.String));
			DataColumn cl = new DataColumn("Classe initiale",typeof(System.String));
			//ajout colonnes a la data table
			DataTableInspectAttr.Columns.Add(nm);
			DataTableInspectAttr.Columns.Add(gm);
			DataTableInspectAttr.Columns.Add(tm);
			DataTableInspectAttr.Columns.Add(cl);
			foreach(System.Reflection.MemberInfo unmembre in membre)
			{
				//passe les methodes
				if(unmembre.MemberType!=System.Reflection.MemberTypes.Method)
				{//sélectionner les propriétés
					// Only Method members are dropped, so constructors, properties, fields, events
					// and nested types all get a row.
					DataRow dr = DataTableInspectAttr.NewRow();
					dr["Nom membre"] = unmembre.Name;
					dr["Genre membre"] = unmembre.MemberType;
					dr["Type membre"] = unmembre.ToString();
					dr["Classe initiale"] = unmembre.DeclaringType;
					DataTableInspectAttr.Rows.Add(dr);
				}
			}
			DataSetInspectAttr.Tables.Add(DataTableInspectAttr);
			dataGridAttr.SetDataBinding(DataSetInspectAttr, "inspecteurAttr");
			dataGridAttr.CaptionText = uneClasse.FullName + " hérite de : " + uneClasse.BaseType;
		}
		
		//dataset en xml et xsl
		private void SaveXmltoolStripButton_Click(object sender, System.EventArgs e)
		{
			//gérer nom et path des fichiers XML générés
			String fullNameFic = System.IO.Path.GetFullPath(nomExe);
			String fileNameFic = System.IO.Path.GetFileName(nomExe);
			String dirNameFic = System.IO.Path.GetDirectoryName(fullNameFic);
			//sauvegardes des liste des classes
			if(DataSetInspectCl!=null)
			{
				// WriteXml creates the file, overwriting any earlier save of the same name.
				DataSetInspectCl.WriteXml(dirNameFic + @"\classes_"+ System.IO.Path.ChangeExtension(fileNameFic,".xml"));
				DataSetInspectCl.WriteXmlSchema(dirNameFic + @"\classes_"+System.IO.Path.ChangeExtension(fileNameFic,".xsl"));
			}
			//sauvegardes des listes des méthodes d'une classe
			if(DataSetInspectMeth!=null)
			{
				DataSetInspectMeth.WriteXml(dirNameFic + @"\methodes_"+nomClasseChoisie+".xml");
				DataSetInspectMeth.WriteXmlSchema(dirNameFic + @"\methodes_"+nomClasseChoisie+".xsl");
			}
			//sauvegardes des listes des attributs d'une classe
			if(DataSetInspectAttr!=null)
			{
				DataSetInspectAttr.WriteXml(dirNameFic + @"\attributs_"+nomClasseChoisie+".xml");
				DataSetInspectAttr.WriteXmlSchema(dirNameFic + @"\attributs_"+nomClasseChoisie+".xsl");
			}
			// Shown whenever the writes return normally; it names only the method and member
			// files.
			MessageBox.Show("Les attributs et les méthodes de la classe " + nomClasseChoisie + " ont été sauvegardés dans les fichiers XML :\n\n" + 
			                "      Fichier XML : [attributs_"+nomClasseChoisie+".xml] / Schéma XSL : [attributs_"+nomClasseChoisie+".xsl]\n" + 
			                "      Fichier XML : [methodes_"+nomClasseChoisie+".xml] / Schéma XSL : [methodes_"+nomClasseChoisie+".xsl]"
			                ,"Sauvegarde au format XML",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}

		// affiche la classe choisie lorsque l'on change de ligne dans le datagridClasses.
		private void dataGridClass_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Runs when the current cell moves, so the method and member grids follow the selected
			// type.
			AfficheClasses();
		}

		// affiche la classe choisie lorsque l'on entre dans le datagridClasses.
		private void dataGridClass_Enter(object sender, System.EventArgs e)
		{
			// Entering the grid refreshes the details even when the current cell did not move,
			// such as the first row right after a load.
			AfficheClasses();
		}
		
		//ouvrir un autre assembly à inspecter 
		private void openToolStripButton_Click(object sender, System.EventArgs e)
		{
			if(System.IO.Directory.Exists(appPath+@"\..\Exec"))
				openFileDialog1.InitialDirectory = appPath+@"\..\Exec";
			// A cancelled dialog leaves the current assembly and grids unchanged.
			if(openFileDialog1.ShowDialog()==DialogResult.OK && openFileDialog1.FileName.Length>0)
			{
				//récupération du nom du fichier à ouvrir
				//appliquer le titre à la fenêtre
				nomExe = openFileDialog1.FileName;
				this.Text = titre + " : " + System.IO.Path.GetFileName(nomExe);
				try{
					// listeClasses handles its own load errors, so this catch sees failures from
					// AfficheClasses; Focus can raise Enter and run AfficheClasses once more.
					listeClasses();
					AfficheClasses();
					dataGridClass.Focus();
				}
				catch (Exception e1)
				{
					MessageBox.Show("Exception dans l'inspection de l'assembly : [ " + nomExe + " ]\n" + e1.Message,"Erreur d'inspection d'assembly",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}

	}
}
