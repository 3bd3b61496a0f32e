/*
 * Shows a SQL Server Articles table in a form and writes grid edits back to it. Three queries fill
 * one shared DataSet in a fixed order: the whole table, then the rows with quantité above 100,
 * then the rows with idArticle from 106 to 109. Each query has its own adapter and its own named
 * table. Each step enables the next button: Attention enables Load. The top grid shows the latest
 * table and the bottom grid always shows the full table. Saving happens through the Validate
 * button, or on closing while that button is enabled, and sends each table's changes through its
 * adapter.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Data.SqlClient;

#endregion

namespace zenletix
{
    public class FormDatSetBD : Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonIntervalle;
        private System.Windows.Forms.Button buttonValeurSelect;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button buttonValider;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonAttention;

        /// <summary>
        /// Replaced by a new connection on every load click; the adapter's Fill opens and closes it
        /// itself when it is closed.
        /// </summary>
        private SqlConnection connexion;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only the Attention button starts enabled; the handlers below enable the other buttons
        /// step by step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zenletix.FormDatSetBD));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonIntervalle = new System.Windows.Forms.Button();
            this.buttonValeurSelect = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.buttonValider = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonAttention = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(248, 332);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "La table Articles :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(226, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Les différentes tables extraites :";
            // 
            // buttonIntervalle
            // 
            this.buttonIntervalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIntervalle.Enabled = false;
            this.buttonIntervalle.Location = new System.Drawing.Point(102, 247);
            this.buttonIntervalle.Name = "buttonIntervalle";
            this.buttonIntervalle.Size = new System.Drawing.Size(118, 26);
            this.buttonIntervalle.TabIndex = 16;
            this.buttonIntervalle.Text = " 105 < idArticle < 110";
            this.toolTip1.SetToolTip(this.buttonIntervalle, "Lance la commande SELECT des lignes\r\nde la table Articles dont le champ idArticle" +
                    " \r\nvaut : 105 < idArticle < 110.");
            this.buttonIntervalle.UseVisualStyleBackColor = true;
            this.buttonIntervalle.Click += new System.EventHandler(this.buttonIntervalle_Click);
            // 
            // buttonValeurSelect
            // 
            this.buttonValeurSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonValeurSelect.Enabled = false;
            this.buttonValeurSelect.Location = new System.Drawing.Point(12, 247);
            this.buttonValeurSelect.Name = "buttonValeurSelect";
            this.buttonValeurSelect.Size = new System.Drawing.Size(84, 26);
            this.buttonValeurSelect.TabIndex = 15;
            this.buttonValeurSelect.Text = "quantité > 100";
            this.toolTip1.SetToolTip(this.buttonValeurSelect, "Lance la commande SELECT des lignes\r\nde la table Articles dont le champ quantité" +
                    " \r\nvaut : quantité > 100.");
            this.buttonValeurSelect.UseVisualStyleBackColor = true;
            this.buttonValeurSelect.Click += new System.EventHandler(this.buttonValeurSelect_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView2.Location = new System.Drawing.Point(12, 348);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(483, 214);
            this.dataGridView2.TabIndex = 14;
            // 
            // buttonValider
            // 
            this.buttonValider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonValider.Enabled = false;
            this.buttonValider.Location = new System.Drawing.Point(251, 269);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(244, 34);
            this.buttonValider.TabIndex = 13;
            this.buttonValider.Text = "Valider dans la BD les actions du DataGridView";
            this.toolTip1.SetToolTip(this.buttonValider, "Lance la méthode Update afin\r\nde mettre à jour la tables Articles\r\ndans la bas" +
                    "e de donnée.");
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLoad.Enabled = false;
            this.buttonLoad.Location = new System.Drawing.Point(12, 317);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(208, 25);
            this.buttonLoad.TabIndex = 12;
            this.buttonLoad.Text = "Charger la table Articles";
            this.toolTip1.SetToolTip(this.buttonLoad, "Lance la commande SELECT de toute\r\nla table Articles dans la BD.\r\n");
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView1.Location = new System.Drawing.Point(12, 27);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(483, 214);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.LightSalmon;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "DataSet";
            // 
            // buttonAttention
            // 
            this.buttonAttention.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.buttonAttention.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAttention.Location = new System.Drawing.Point(12, 285);
            this.buttonAttention.Name = "buttonAttention";
            this.buttonAttention.Size = new System.Drawing.Size(61, 26);
            this.buttonAttention.TabIndex = 19;
            this.buttonAttention.Text = "Attention";
            this.toolTip1.SetToolTip(this.buttonAttention, "Consultez avant de lancer \r\nl\'exécution du programme.");
            this.buttonAttention.UseVisualStyleBackColor = false;
            this.buttonAttention.Click += new System.EventHandler(this.buttonAttention_Click);
            // 
            // FormDatSetBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 575);
            this.Controls.Add(this.buttonAttention);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonIntervalle);
            this.Controls.Add(this.buttonValeurSelect);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.buttonValider);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDatSetBD";
            this.Text = "DataGridView - DataSet : lecture et écriture dans une BD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private string urlSqlServer = "Data Source=(local);Initial Catalog=Boutique;Integrated Security=SSPI;";
        /// <summary>
        /// Table indexes follow the load order: LesArticles at 0, certainsArticles at 1,
        /// autresArticles at 2, and the grid bindings rely on this order.
        /// </summary>
        private System.Data.DataSet undatSet = new System.Data.DataSet();
        /// <summary>
        /// Each table of undatSet has its own adapter, so its changes are saved with commands built
        /// from the query that filled it.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter dataAdapteur1 = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.SqlClient.SqlDataAdapter dataAdapteur2 = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.SqlClient.SqlDataAdapter dataAdapteur3 = new System.Data.SqlClient.SqlDataAdapter();
        #endregion
        #region FormDatSetBD
        public FormDatSetBD()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Any edit in the top grid counts as an unsaved change, which also makes closing the form
        /// save it.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            buttonValider.Enabled = true;
        }

        private void updateTSQLpourTable_Articles_00()
        {
            //
            // Va servir pour le DataAdapter 1.
            //
            dataAdapteur1.UpdateCommand = new System.Data.SqlClient.SqlCommand();
            dataAdapteur1.UpdateCommand.Connection = connexion;
            string updateTSQL = "UPDATE [dbo].[Articles] SET ";
            updateTSQL += "[idArticle] = @idArticle, ";
            updateTSQL += "[genreArticle] = @genreArticle, ";
            updateTSQL += "[quantité] = @quantité, ";
            updateTSQL += "[prix] = @prix ";
            updateTSQL += "WHERE (([idArticle] = @Original_idArticle) AND ((@IsNull_genreArticle = 1 AND [genreArticle] IS NULL) OR ([genreArticle] = @Original_genreArticle)) AND ((@IsNull_quantité = 1 AND [quantité] IS NULL) OR ([quantité] = @Original_quantité)) AND ((@IsNull_prix = 1 AND [prix] IS NULL) OR ([prix] = @Original_prix)));";
            updateTSQL += "SELECT idArticle, genreArticle, quantité, prix  FROM Articles ";
            updateTSQL += "WHERE (idArticle = @idArticle)";
            dataAdapteur1.UpdateCommand.CommandText = updateTSQL;

            dataAdapteur1.UpdateCommand.CommandType = System.Data.CommandType.Text;

            dataAdapteur1.UpdateCommand.CommandType = System.Data.CommandType.Text;
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@idArticle", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "idArticle", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@genreArticle", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, 0, 0, "genreArticle", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@quantité", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "quantité", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@prix", System.Data.SqlDbType.Money, 0, System.Data.ParameterDirection.Input, 0, 0, "prix", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_idArticle", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "idArticle", System.Data.DataRowVersion.Original, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_genreArticle", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "genreArticle", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_genreArticle", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, 0, 0, "genreArticle", System.Data.DataRowVersion.Original, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_quantité", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "quantité", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_quantité", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "quantité", System.Data.DataRowVersion.Original, false, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsNull_prix", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "prix", System.Data.DataRowVersion.Original, true, null, "", "", ""));
            dataAdapteur1.UpdateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_prix", System.Data.SqlDbType.Money, 0, System.Data.ParameterDirection.Input, 0, 0, "prix", System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        /// <summary>
        /// Saves the three tables in load order; a SqlCommandBuilder on each adapter derives
        /// insert, update and delete commands from its SELECT, and each update text is echoed to
        /// the console.
        /// </summary>
        private void buttonValider_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommandBuilder CommandBuilder;

                CommandBuilder = new SqlCommandBuilder(dataAdapteur1);
                // Only changed rows are sent. The builder's update compares original values, so an
                // article edited in two tables fails on the second adapter with a concurrency
                // error, which reaches the general catch.
                dataAdapteur1.Update(undatSet, "LesArticles");
                Console.Out.WriteLine(CommandBuilder.GetUpdateCommand(true).CommandText);

                // Tables load only in order, so a missing certainsArticles table also means a
                // missing autresArticles table; skipping the remaining adapters loses no changes.
                CommandBuilder = new SqlCommandBuilder(dataAdapteur2);
                dataAdapteur2.Update(undatSet, "certainsArticles");
                Console.Out.WriteLine(CommandBuilder.GetUpdateCommand(true).CommandText);

                CommandBuilder = new SqlCommandBuilder(dataAdapteur3);
                dataAdapteur3.Update(undatSet, "autresArticles");
                Console.Out.WriteLine(CommandBuilder.GetUpdateCommand(true).CommandText);
            }
            catch (InvalidOperationException)
            {
                // The adapter of an extract that was never loaded has no table to update.
            }
            catch (Exception ex)
            {
                // Returning here skips re-enabling Load, so a failed save leaves the buttons as
                // they were.
                MessageBox.Show("Incident de BD message .Net : \r\n" + ex.Message, "ALERTE ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Load can run again after a save; because AddWithKey gave LesArticles a primary key,
            // a new Fill refreshes rows with a matching idArticle instead of appending duplicates.
            buttonLoad.Enabled = true;
        }

        /// <summary>
        /// First step: fills LesArticles with every article and binds both grids to it; on any
        /// failure, such as an unreachable server, a message box appears and the buttons stay
        /// unchanged.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                connexion = new System.Data.SqlClient.SqlConnection(urlSqlServer);
                dataAdapteur1.SelectCommand = new System.Data.SqlClient.SqlCommand("Select * From Articles", connexion);
                // AddWithKey copies the primary key into the DataTable, which lets a later Fill
                // into the same table match rows by key.
                dataAdapteur1.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                dataAdapteur1.Fill(undatSet, "LesArticles");
                dataGridView1.DataSource = undatSet;
                // The DataSource is the whole DataSet, so DataMember picks the table by its name.
                dataGridView1.DataMember = undatSet.Tables[0].TableName;
                dataGridView2.DataSource = undatSet.Tables[0];
                buttonLoad.Enabled = false;
                buttonValeurSelect.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Incident de BD message .Net : \r\n" + ex.Message, "ALERTE ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Second step: copies the articles with quantité above 100 into certainsArticles, a table
        /// separate from LesArticles, so an edit in one does not appear in the other.
        /// </summary>
        private void buttonValeurSelect_Click(object sender, EventArgs e)
        {
            try
            {
                connexion = new System.Data.SqlClient.SqlConnection(urlSqlServer);
                dataAdapteur2.SelectCommand = new System.Data.SqlClient.SqlCommand("Select * From Articles where [quantité]>100", connexion);
                dataAdapteur2.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                dataAdapteur2.Fill(undatSet, "certainsArticles");
                dataGridView1.DataSource = undatSet;
                // Tables[1] is certainsArticles only because LesArticles was filled first, and
                // this button is enabled only after that load succeeds.
                dataGridView1.DataMember = undatSet.Tables[1].TableName;
                dataGridView2.DataSource = undatSet.Tables[0];
                buttonIntervalle.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Incident de BD message .Net : \r\n" + ex.Message, "ALERTE ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonIntervalle_Click(object sender, EventArgs e)
        {
            try
            {
                connexion = new System.Data.SqlClient.SqlConnection(urlSqlServer);
                // Both bounds are strict, so for integer keys only 106 to 109 match; for example,
                // 105 and 110 are left out.
                dataAdapteur3.SelectCommand = new System.Data.SqlClient.SqlCommand("Select * From Articles where [IdArticle]>105 AND [IdArticle]<110 ", connexion);
                dataAdapteur3.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                dataAdapteur3.Fill(undatSet, "autresArticles");
                dataGridView1.DataSource = undatSet;
                dataGridView1.DataMember = undatSet.Tables[2].TableName;
                dataGridView2.DataSource = undatSet.Tables[0];
                // Once all three tables exist, Validate is enabled without an edit, and every
                // adapter has its table to update.
                buttonValider.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Incident de BD message .Net : \r\n" + ex.Message, "ALERTE ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving runs only while Validate is enabled; errors are shown but do not cancel the
            // closing, since e.Cancel is never set.
            if (buttonValider.Enabled == true) buttonValider_Click(sender, e);
        }

        /// <summary>
        /// Shows the prerequisites and is the only way to enable Load the first time, since the
        /// designer leaves Load disabled.
        /// </summary>
        private void buttonAttention_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Ce programme nécessite d'avoir installé correctement sur votre machine\r\nle SGBD SQL server 2005 et d'avoir créé et installé correctement la\r\nbase de données 'Boutique' utilisée par ce programme.", "PREQUIS OBLIGATOIRES", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            buttonLoad.Enabled = true;
        }
    }
}
