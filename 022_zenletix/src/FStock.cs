using System;
using System.Windows.Forms;
// Importez ce package pour utiliser la programmation ADO.NET 
using System.Data.SqlClient;
using System.IO;   // Ce package sert pour les fichiers 
using System.Data; // Ce package sert pour les données

namespace zenletix
{
  /// <summary>
  /// Main window. It shows the tables magasin and PrixArticle in two grids and writes every cell
  /// edit straight back to the database. Both tables live in one DataSet, where magasin is
  /// Tables[0] and PrixArticle is Tables[1].
  /// </summary>
  public class FStock : System.Windows.Forms.Form
  {
        private System.Windows.Forms.ToolStripButton toolStripButtonEffacer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tabControlXML;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RichTextBox richTextBoxSchemaXML;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox richTextBoxAllXML;
        private System.Windows.Forms.TextBox textBoxNomColPrix;
        private System.Windows.Forms.ToolStripButton toolStripButtonCharger;
        private System.Windows.Forms.ToolStrip toolStripMenus;
        private System.Windows.Forms.ToolStripButton toolStripButtonXML;
        private System.Windows.Forms.TextBox textBoxValColPrix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxValColMagasin;
        private System.Windows.Forms.DataGridView dataGridViewPrix;
        private System.Windows.Forms.DataGridView dataGridViewMagasin;
        private System.Windows.Forms.TextBox textBoxNomColMagasin;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonAttention;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds the tooltip created in InitializeComponent, so disposing it releases the
      // tooltip too.
      if (disposing && (components != null))      
        components.Dispose();            
      base.Dispose(disposing);
    }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Variables nécessaires au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStock));
            this.toolStripButtonEffacer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControlXML = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.richTextBoxSchemaXML = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBoxAllXML = new System.Windows.Forms.RichTextBox();
            this.textBoxNomColPrix = new System.Windows.Forms.TextBox();
            this.toolStripButtonCharger = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenus = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonXML = new System.Windows.Forms.ToolStripButton();
            this.textBoxValColPrix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxValColMagasin = new System.Windows.Forms.TextBox();
            this.dataGridViewPrix = new System.Windows.Forms.DataGridView();
            this.dataGridViewMagasin = new System.Windows.Forms.DataGridView();
            this.textBoxNomColMagasin = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAttention = new System.Windows.Forms.Button();
            this.tabControlXML.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.toolStripMenus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMagasin)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripButtonEffacer
            // 
            this.toolStripButtonEffacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEffacer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonEffacer.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEffacer.Image")));
            this.toolStripButtonEffacer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEffacer.Name = "toolStripButtonEffacer";
            this.toolStripButtonEffacer.Size = new System.Drawing.Size(117, 22);
            this.toolStripButtonEffacer.Text = "Effacer les 2 tables";
            this.toolStripButtonEffacer.Click += new System.EventHandler(this.buttonEffacer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 10);
            // 
            // tabControlXML
            // 
            this.tabControlXML.Controls.Add(this.tabPage1);
            this.tabControlXML.Controls.Add(this.tabPage2);
            this.tabControlXML.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlXML.HotTrack = true;
            this.tabControlXML.Location = new System.Drawing.Point(0, 291);
            this.tabControlXML.Name = "tabControlXML";
            this.tabControlXML.SelectedIndex = 0;
            this.tabControlXML.Size = new System.Drawing.Size(750, 247);
            this.tabControlXML.TabIndex = 24;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richTextBoxSchemaXML);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(742, 221);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Schéma XML du DataSet";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // richTextBoxSchemaXML
            // 
            this.richTextBoxSchemaXML.BackColor = System.Drawing.Color.Cornsilk;
            this.richTextBoxSchemaXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxSchemaXML.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxSchemaXML.Name = "richTextBoxSchemaXML";
            this.richTextBoxSchemaXML.Size = new System.Drawing.Size(736, 215);
            this.richTextBoxSchemaXML.TabIndex = 14;
            this.richTextBoxSchemaXML.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBoxAllXML);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(742, 221);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Contenu de la BD au format XML";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBoxAllXML
            // 
            this.richTextBoxAllXML.BackColor = System.Drawing.Color.PapayaWhip;
            this.richTextBoxAllXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxAllXML.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxAllXML.Name = "richTextBoxAllXML";
            this.richTextBoxAllXML.Size = new System.Drawing.Size(736, 215);
            this.richTextBoxAllXML.TabIndex = 0;
            this.richTextBoxAllXML.Text = "";
            // 
            // textBoxNomColPrix
            // 
            this.textBoxNomColPrix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNomColPrix.Location = new System.Drawing.Point(472, 248);
            this.textBoxNomColPrix.Name = "textBoxNomColPrix";
            this.textBoxNomColPrix.ReadOnly = true;
            this.textBoxNomColPrix.Size = new System.Drawing.Size(83, 20);
            this.textBoxNomColPrix.TabIndex = 22;
            // 
            // toolStripButtonCharger
            // 
            this.toolStripButtonCharger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCharger.Enabled = false;
            this.toolStripButtonCharger.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonCharger.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCharger.Image")));
            this.toolStripButtonCharger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCharger.Name = "toolStripButtonCharger";
            this.toolStripButtonCharger.Size = new System.Drawing.Size(123, 22);
            this.toolStripButtonCharger.Text = "Charger les 2 tables";
            this.toolStripButtonCharger.Click += new System.EventHandler(this.buttonCharger_Click);
            // 
            // toolStripMenus
            // 
            this.toolStripMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCharger,
            this.toolStripSeparator1,
            this.toolStripButtonEffacer,
            this.toolStripSeparator2,
            this.toolStripButtonXML});
            this.toolStripMenus.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenus.Name = "toolStripMenus";
            this.toolStripMenus.Size = new System.Drawing.Size(750, 25);
            this.toolStripMenus.TabIndex = 25;
            this.toolStripMenus.Text = "toolStrip1";
            // 
            // toolStripButtonXML
            // 
            this.toolStripButtonXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonXML.Enabled = false;
            this.toolStripButtonXML.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonXML.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonXML.Image")));
            this.toolStripButtonXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonXML.Name = "toolStripButtonXML";
            this.toolStripButtonXML.Size = new System.Drawing.Size(214, 22);
            this.toolStripButtonXML.Text = "Convertir toute la BD au format XML";
            this.toolStripButtonXML.Click += new System.EventHandler(this.buttonSaveXML_Click);
            // 
            // textBoxValColPrix
            // 
            this.textBoxValColPrix.Location = new System.Drawing.Point(561, 247);
            this.textBoxValColPrix.Name = "textBoxValColPrix";
            this.textBoxValColPrix.ReadOnly = true;
            this.textBoxValColPrix.Size = new System.Drawing.Size(133, 20);
            this.textBoxValColPrix.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(505, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 15);
            this.label2.TabIndex = 21;
            this.label2.Text = "Table : PrixArticle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(28, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "Table : Magasin";
            // 
            // textBoxValColMagasin
            // 
            this.textBoxValColMagasin.Location = new System.Drawing.Point(147, 248);
            this.textBoxValColMagasin.Name = "textBoxValColMagasin";
            this.textBoxValColMagasin.ReadOnly = true;
            this.textBoxValColMagasin.Size = new System.Drawing.Size(131, 20);
            this.textBoxValColMagasin.TabIndex = 19;
            // 
            // dataGridViewPrix
            // 
            this.dataGridViewPrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPrix.Location = new System.Drawing.Point(472, 49);
            this.dataGridViewPrix.Name = "dataGridViewPrix";
            this.dataGridViewPrix.Size = new System.Drawing.Size(272, 194);
            this.dataGridViewPrix.TabIndex = 17;
            this.dataGridViewPrix.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPrix_CellClick);
            this.dataGridViewPrix.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPrix_CellValueChanged);
            // 
            // dataGridViewMagasin
            // 
            this.dataGridViewMagasin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMagasin.Location = new System.Drawing.Point(3, 49);
            this.dataGridViewMagasin.Name = "dataGridViewMagasin";
            this.dataGridViewMagasin.Size = new System.Drawing.Size(463, 194);
            this.dataGridViewMagasin.TabIndex = 16;
            this.dataGridViewMagasin.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMagasin_CellClick);
            this.dataGridViewMagasin.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMagasin_CellValueChanged);
            // 
            // textBoxNomColMagasin
            // 
            this.textBoxNomColMagasin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNomColMagasin.Location = new System.Drawing.Point(3, 249);
            this.textBoxNomColMagasin.Name = "textBoxNomColMagasin";
            this.textBoxNomColMagasin.ReadOnly = true;
            this.textBoxNomColMagasin.Size = new System.Drawing.Size(135, 20);
            this.textBoxNomColMagasin.TabIndex = 18;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.LightSalmon;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "Gestion de stock";
            // 
            // buttonAttention
            // 
            this.buttonAttention.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.buttonAttention.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAttention.Location = new System.Drawing.Point(352, 263);
            this.buttonAttention.Name = "buttonAttention";
            this.buttonAttention.Size = new System.Drawing.Size(61, 26);
            this.buttonAttention.TabIndex = 26;
            this.buttonAttention.Text = "Attention";
            this.toolTip1.SetToolTip(this.buttonAttention, "Consultez avant de lancer \r\nl'exécution du programme.");
            this.buttonAttention.UseVisualStyleBackColor = false;
            this.buttonAttention.Click += new System.EventHandler(this.buttonAttention_Click);
            // 
            // FStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 538);
            this.Controls.Add(this.buttonAttention);
            this.Controls.Add(this.tabControlXML);
            this.Controls.Add(this.textBoxNomColPrix);
            this.Controls.Add(this.toolStripMenus);
            this.Controls.Add(this.textBoxValColPrix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxValColMagasin);
            this.Controls.Add(this.textBoxNomColMagasin);
            this.Controls.Add(this.dataGridViewPrix);
            this.Controls.Add(this.dataGridViewMagasin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FStock";
            this.Text = "Gestion de stock";
            this.tabControlXML.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.toolStripMenus.ResumeLayout(false);
            this.toolStripMenus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMagasin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Déclaration des objets pour la base de données
        private string urlSqlServer = null; // Chaîne de connexion à la base de données
        /// <summary>
        /// Stays closed between uses. Fill and Update open a closed connection themselves and close
        /// it again afterwards, so the cell handlers can still save after the load has closed it.
        /// </summary>
        private SqlConnection connexion = null; // Connexion au serveur SQL
        /// <summary>
        /// Both adapters are replaced on each load and on each cell click. The edit handlers always
        /// save through the most recent one.
        /// </summary>
        private SqlDataAdapter magasinSqlAdapter = null; // Table magasin
        private SqlDataAdapter prixSqlAdapter = null; // Table prix


        /// <summary>
        /// The table order here follows the merge order, with magasin first. The cell handlers use
        /// Tables[0] and Tables[1] and depend on that order.
        /// </summary>
        private DataSet dataSetStoreZENLETIX=null;
        /// <summary>
        /// Constructeur du Formulaire Form : initialise les composants de la fenêtre et le DataSet
        /// </summary>
        public FStock()
        {
            
            InitializeComponent();
            // Initialisation du dataset
            dataSetStoreZENLETIX = new DataSet();
            // This name becomes the root element of the WriteXml and GetXml output and of the XML
            // schema.
            dataSetStoreZENLETIX.DataSetName = "NewDataSetZENLETIX";
       
            
        }

        


/**
 * Dans cette méthode on charge une table SQL ('magasin' ou 'PrixArticle') dans un objet DataTable.
 */
        private DataTable loadTable(string nomTable, out SqlDataAdapter dataAdapteur)
        {
            //Déclaration de la table de données avec son nom
            DataTable dataTable = new DataTable();

            // le nom de la table sql est fourni en paramètre 
            // Initialisation de l'adaptateur à la table sql
            dataAdapteur = new SqlDataAdapter(
                "Select * From " + nomTable, connexion);
            //Rempli les colonnes de la table et recupère les données de la table sql
            dataAdapteur.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // AddWithKey copies the primary key into the DataTable. A second Fill into the same
            // table, or the Merge into the DataSet, then updates matching rows instead of adding
            // copies.
            dataAdapteur.Fill(dataTable);

            //Changement du nom de la data table par le nom de la table sql
            dataTable.TableName = nomTable;
            // Merge places the table in the DataSet under this name, and Update(dataSet,
            // "magasin") or Update(dataSet, "PrixArticle") finds it by the same name.
            return dataTable;
        }



        /// <summary>
        /// Méthode qui permet d'afficher la table des quantités de la base de données SQL
        /// </summary>
        private void displayTableMagasin()
        {
            //Crée la table magasin
            DataTable dataTable = loadTable("magasin", out magasinSqlAdapter);
            // Défini la source du remplissage d'une dataTable
            magasinSqlAdapter.Fill(dataTable);
            // Montre les données dans le tableaux de la fenêtre
            dataGridViewMagasin.DataSource = dataTable;
            // Met a jour les données dans le dataSetZENLETIX
            dataSetStoreZENLETIX.Merge(dataTable);
            // Met à jour les données du fichier xml pour la table du magasin
            dataSetStoreZENLETIX.WriteXml( "dsStoreMagasin.xml");
        }

        //Méthode pour charger la table prix sur un objet DataSet

        /// <summary>
        /// Méthode qui permet d'afficher la table des prix des articles 
        /// </summary>
        private void displayTablePrixArticle()
        {
            // Défini la source du remplissage d'une dataTable
            DataTable dataTable = loadTable("PrixArticle", out prixSqlAdapter);
            // Recupère les données de la table sql selectionné
            prixSqlAdapter.Fill(dataTable);
            // Affiche les données dans la fenêtre
            dataGridViewPrix.DataSource = dataTable;
            // Met a jour les données dans le dataSetZENLETIX
            dataSetStoreZENLETIX.Merge(dataTable);
            // Met a jour les données du fichier xml pour la table des prix
            dataSetStoreZENLETIX.WriteXml("dsStorePrix.xml");
        }


        // Méthode permettant de charger la base de données sql dans l'objet DataSet.
        private void buttonCharger_Click(object sender, System.EventArgs e)
        {
            // magasin must be loaded before PrixArticle to keep the Tables[0]/Tables[1] order.
            // Only SqlException is caught here, but the connection is closed in every case.
            // AcceptChanges at the end marks the loaded rows unchanged, so later Update calls send
            // only edited rows.
            try
            {
                // Défini la chaîne de connexion à la base de données via une variable
                urlSqlServer =
                "Data Source=(local);Initial Catalog=ZENLETIX_Store;Integrated Security=SSPI;";
                // Défini la connexion au serveur SQL
                connexion = new SqlConnection(urlSqlServer);
                //Appel la méthode pour afficher la table magasin dans la fenêtre
                displayTableMagasin();
                //Appel la méthode pour afficher la table des prix dans la fenêtre
                displayTablePrixArticle();
                
                //Bouton XML activé
                toolStripButtonXML.Enabled = true;
                // Prends le shéma des deux tables contenus dans le dataSetZENLETIX
                richTextBoxSchemaXML.Text = dataSetStoreZENLETIX.GetXmlSchema();
                // Prende en compte les modifications du dataSetZENLETIX pour les deux tables
                dataSetStoreZENLETIX.AcceptChanges();
            }
            catch (SqlException er)
            {
                // Message d'alert en cas d'erreur
                MessageBox.Show("Incident de BD message .Net : \r\n" + er.Message, "ALERTE ERREUR",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                 // Ferme la connexion au serveur SQL
                if (connexion != null)
                    connexion.Close();
            }
        }

        //Méthode pour exporter le dataset en XML
        private void buttonSaveXML_Click(object sender, System.EventArgs e)
        {
            // Nom du fichier xml à créer
            string fichierXML = "storeZENLETIX.xml";
            // Prend en compte les données du dataSetStoreZENLETIX dans un nouveau fichier xml
            dataSetStoreZENLETIX.WriteXml(fichierXML, XmlWriteMode.IgnoreSchema);
            //Remplace le ".xml" par un nouveau format ".xsl"
            dataSetStoreZENLETIX.WriteXmlSchema(fichierXML.Replace(".xml",".xsl"));
            // Affiche le contenu xml des deux tables
            richTextBoxAllXML.Text =dataSetStoreZENLETIX.GetXml();
        }

        /// <summary>
        /// Méthode permettant d'effacer le contenu des deux tables pour ne plus afficher les deux tables sql
        /// </summary>
        private void buttonEffacer_Click(object sender, System.EventArgs e)
        {
            // Vide les données du tableau des magasins  
            dataGridViewMagasin.DataSource = null;
            // Vide les données du tableau des prix
            dataGridViewPrix.DataSource = null;
            // Met le bouton XML en hors d'acces
            toolStripButtonXML.Enabled = false;
        }

        
       //Méthode pour changer les données du tableau Magasin
        private void dataGridViewMagasin_CellValueChanged(object sender,
                     System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The grid's new-row line has an index equal to the table's row count, so edits there
            // are not written back.
            if(e.RowIndex < dataSetStoreZENLETIX.Tables[0].Rows.Count)
            {
                //Change les textbox par les valeurs du tableau du magasin
                textBoxNomColMagasin.Text = dataSetStoreZENLETIX.Tables[0].Columns[e.ColumnIndex].ColumnName;
                textBoxValColMagasin.Text = Convert.ToString(dataGridViewMagasin.CurrentCell.Value);
                
                // Recupère la valeur de la cellule courante
                dataSetStoreZENLETIX.Tables[0].Rows[e.RowIndex][e.ColumnIndex]
                   = dataGridViewMagasin[e.ColumnIndex, e.RowIndex].Value;
                
                // Modifie la table Magasin dans la base de données SQL
                try
                {
                    SqlCommandBuilder commandSql = new SqlCommandBuilder(magasinSqlAdapter);
                    // Update sends only rows marked as changed. The command builder creates the UPDATE
                    // from the adapter's SELECT and needs a key column in it, otherwise Update throws.
                    magasinSqlAdapter.Update(dataSetStoreZENLETIX, "magasin");
                    // Prints the generated UPDATE text to the console; the save does not depend on it.
                    Console.WriteLine(commandSql.GetUpdateCommand().CommandText);
                    // Prend en compte les modifications du dataSetStore pour le tableau des magasins
                    dataSetStoreZENLETIX.AcceptChanges();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Incident de BD message .Net : \r\n" + er.Message, "ALERTE ERREUR",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
        }// End 

      //Méthode pour changer les données du tableau du prix des articles

        private void dataGridViewPrix_CellValueChanged(object sender,
                     System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Same rule as in the magasin handler, applied to Tables[1].
            if (e.RowIndex < dataSetStoreZENLETIX.Tables[1].Rows.Count)
            {
                //Change les textbox par les valeurs du tableau du prix des articles
                textBoxNomColPrix.Text = dataSetStoreZENLETIX.Tables[1].Columns[e.ColumnIndex].ColumnName;
                textBoxValColPrix.Text = Convert.ToString(dataGridViewPrix.CurrentCell.Value);
                
                // Recupère la valeur de la cellule courante
                dataSetStoreZENLETIX.Tables[1].Rows[e.RowIndex][e.ColumnIndex]
                   = dataGridViewPrix[e.ColumnIndex, e.RowIndex].Value;
                
                // Modifie la table prix dans la base de données SQL
                try
                {
                    SqlCommandBuilder commandSql = new SqlCommandBuilder(prixSqlAdapter);
                    // Same key column requirement as for magasin.
                    prixSqlAdapter.Update(dataSetStoreZENLETIX, "PrixArticle");
                    Console.WriteLine(commandSql.GetUpdateCommand().CommandText);

                    // Prend en compte les modifications du dataSetStore pour le tableau des prix
                    dataSetStoreZENLETIX.AcceptChanges();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Incident de BD message .Net : \r\n" + er.Message, "ALERTE ERREUR",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
        }//Fin



        // Méthode pour afficher les données du datagrid magasin

        private void dataGridViewMagasin_CellClick(object sender,
                    System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Fonction du methode displayTableMagasin();
            try
            {
                displayTableMagasin();
            }
            catch (SqlException er)
            {
                MessageBox.Show("Incident de BD message .Net : \r\n" + er.Message, "ALERTE ERREUR",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The table is reloaded from the database before the clicked cell is selected, so the
            // grid shows the saved values. A click on the new-row line leaves the selection
            // unchanged.
            if (!(e.RowIndex >= dataSetStoreZENLETIX.Tables[0].Rows.Count))
            {
                // Header clicks give -1 for the row or the column and are skipped.
                if ((e.RowIndex >= 0 & e.ColumnIndex >= 0)==true)
                    dataGridViewMagasin.CurrentCell =
                      dataGridViewMagasin.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }//End


        // Méthode pour afficher les données du datagrid prix

        private void dataGridViewPrix_CellClick(object sender,
                    System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Fonction du methode displayTablePrixArticle();
            try
            {
                displayTablePrixArticle();
            }
            catch (SqlException er)
            {
                MessageBox.Show("Incident de BD message .Net : \r\n" + er.Message, "ALERTE ERREUR",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (!(e.RowIndex >= dataSetStoreZENLETIX.Tables[1].Rows.Count))
            {
                if ((e.RowIndex >= 0 & e.ColumnIndex >= 0)==true)
                    dataGridViewPrix.CurrentCell =
                      dataGridViewPrix.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }//End




        //ATTENTION méthode 
        private void buttonAttention_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Ce programme nécessite d'avoir installé correctement sur votre machine"
                + "\r\nle SGBD SQL server 2005 et d'avoir créé et installé correctement la"
                + "\r\nbase de données 'ZENLETIX_Store' utilisée par ce programme.", "PREQUIS OBLIGATOIRES",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The load button starts disabled and is only enabled here, so this notice must be
            // shown before anything can be loaded.
            toolStripButtonCharger.Enabled = true;
        }

        #endregion
    }//End initialisation des méthodes de la classe
}//Programme
