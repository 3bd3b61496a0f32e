namespace DataSource
{
    partial class Form1
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelT4 = new System.Windows.Forms.Label();
            this.labelS2 = new System.Windows.Forms.Label();
            this.labelS1 = new System.Windows.Forms.Label();
            this.labelT2 = new System.Windows.Forms.Label();
            this.listBoxDatas = new System.Windows.Forms.ListBox();
            this.labelT3 = new System.Windows.Forms.Label();
            this.labelT1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelAffectText = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelInstrArray = new System.Windows.Forms.Label();
            this.buttonTableauString = new System.Windows.Forms.Button();
            this.buttonTextBox = new System.Windows.Forms.Button();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelAffectArray = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelInstrText = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelT4
            // 
            this.labelT4.BackColor = System.Drawing.Color.PeachPuff;
            this.labelT4.ForeColor = System.Drawing.Color.Maroon;
            this.labelT4.Location = new System.Drawing.Point(411, 91);
            this.labelT4.Name = "labelT4";
            this.labelT4.Size = new System.Drawing.Size(11, 28);
            this.labelT4.TabIndex = 72;
            this.labelT4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelS2
            // 
            this.labelS2.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelS2.ForeColor = System.Drawing.Color.Maroon;
            this.labelS2.Location = new System.Drawing.Point(307, 202);
            this.labelS2.Name = "labelS2";
            this.labelS2.Size = new System.Drawing.Size(11, 41);
            this.labelS2.TabIndex = 71;
            this.labelS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelS1
            // 
            this.labelS1.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelS1.ForeColor = System.Drawing.Color.Maroon;
            this.labelS1.Location = new System.Drawing.Point(184, 233);
            this.labelS1.Name = "labelS1";
            this.labelS1.Size = new System.Drawing.Size(126, 10);
            this.labelS1.TabIndex = 70;
            this.labelS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelT2
            // 
            this.labelT2.BackColor = System.Drawing.Color.PeachPuff;
            this.labelT2.ForeColor = System.Drawing.Color.Maroon;
            this.labelT2.Location = new System.Drawing.Point(251, 117);
            this.labelT2.Name = "labelT2";
            this.labelT2.Size = new System.Drawing.Size(11, 63);
            this.labelT2.TabIndex = 69;
            this.labelT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBoxDatas
            // 
            this.listBoxDatas.BackColor = System.Drawing.Color.PeachPuff;
            this.listBoxDatas.Cursor = System.Windows.Forms.Cursors.Help;
            this.listBoxDatas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxDatas.FormattingEnabled = true;
            this.listBoxDatas.Items.AddRange(new object[] {
            "Monsieur",
            "Madame",
            "Mademoiselle",
            "if",
            "then",
            "else",
            "while",
            "do",
            "loop"});
            this.listBoxDatas.Location = new System.Drawing.Point(521, 15);
            this.listBoxDatas.Name = "listBoxDatas";
            this.listBoxDatas.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxDatas.Size = new System.Drawing.Size(87, 121);
            this.listBoxDatas.TabIndex = 55;
            this.toolTip1.SetToolTip(this.listBoxDatas, "Liste de textes personnalisés \r\nauto-complétables (ici 9 chaînes possibles).");
            // 
            // labelT3
            // 
            this.labelT3.BackColor = System.Drawing.Color.PeachPuff;
            this.labelT3.ForeColor = System.Drawing.Color.Maroon;
            this.labelT3.Location = new System.Drawing.Point(251, 111);
            this.labelT3.Name = "labelT3";
            this.labelT3.Size = new System.Drawing.Size(171, 10);
            this.labelT3.TabIndex = 68;
            this.labelT3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelT1
            // 
            this.labelT1.BackColor = System.Drawing.Color.PeachPuff;
            this.labelT1.ForeColor = System.Drawing.Color.Maroon;
            this.labelT1.Location = new System.Drawing.Point(184, 170);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(77, 10);
            this.labelT1.TabIndex = 67;
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.DimGray;
            this.label25.ForeColor = System.Drawing.Color.Maroon;
            this.label25.Location = new System.Drawing.Point(276, 260);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(337, 3);
            this.label25.TabIndex = 66;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.DimGray;
            this.label24.ForeColor = System.Drawing.Color.Maroon;
            this.label24.Location = new System.Drawing.Point(276, 156);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(337, 3);
            this.label24.TabIndex = 65;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAffectText
            // 
            this.labelAffectText.BackColor = System.Drawing.Color.PeachPuff;
            this.labelAffectText.Location = new System.Drawing.Point(173, 336);
            this.labelAffectText.Name = "labelAffectText";
            this.labelAffectText.Size = new System.Drawing.Size(441, 13);
            this.labelAffectText.TabIndex = 64;
            this.labelAffectText.Text = "listBox1.DataSource = textBox1.AutoCompleteCustomSource;    // IList";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Maroon;
            this.label21.Location = new System.Drawing.Point(360, 216);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(144, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "string[5] tableau est un Array.";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Maroon;
            this.label20.Location = new System.Drawing.Point(285, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(160, 13);
            this.label20.TabIndex = 61;
            this.label20.Text = "TextBox avec un CustomSource";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Maroon;
            this.label19.Location = new System.Drawing.Point(0, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(227, 39);
            this.label19.TabIndex = 60;
            this.label19.Text = "Le DataSource ne peut être lié qu\'avec :\r\n  - soit une classe implémentant l\'in" +
    "terface IList,\r\n  - soit un Array.";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInstrArray
            // 
            this.labelInstrArray.AutoSize = true;
            this.labelInstrArray.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelInstrArray.Location = new System.Drawing.Point(291, 189);
            this.labelInstrArray.Name = "labelInstrArray";
            this.labelInstrArray.Size = new System.Drawing.Size(317, 13);
            this.labelInstrArray.TabIndex = 58;
            this.labelInstrArray.Text = "string[5] tableau ={ \"lapin\", \"paon\", \"renard\", \"faucon\", \"poule\" };";
            // 
            // buttonTableauString
            // 
            this.buttonTableauString.BackColor = System.Drawing.Color.White;
            this.buttonTableauString.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTableauString.Location = new System.Drawing.Point(6, 278);
            this.buttonTableauString.Name = "buttonTableauString";
            this.buttonTableauString.Size = new System.Drawing.Size(168, 32);
            this.buttonTableauString.TabIndex = 54;
            this.buttonTableauString.Text = "Lier le DataSource au string[5]";
            this.toolTip1.SetToolTip(this.buttonTableauString, "Liaison de donnée du listBox1\r\navec un array de string.");
            this.buttonTableauString.UseVisualStyleBackColor = false;
            this.buttonTableauString.Click += new System.EventHandler(this.buttonTableauString_Click);
            // 
            // buttonTextBox
            // 
            this.buttonTextBox.BackColor = System.Drawing.Color.White;
            this.buttonTextBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTextBox.Location = new System.Drawing.Point(6, 328);
            this.buttonTextBox.Name = "buttonTextBox";
            this.buttonTextBox.Size = new System.Drawing.Size(168, 28);
            this.buttonTextBox.TabIndex = 53;
            this.buttonTextBox.Text = "Lier le Datasource au TextBox";
            this.toolTip1.SetToolTip(this.buttonTextBox, "Liaison de donnée du listBox1\r\navec un AutoCompleteCustomSource.");
            this.buttonTextBox.UseVisualStyleBackColor = false;
            this.buttonTextBox.Click += new System.EventHandler(this.buttonTextBox_Click);
            // 
            // textBoxSource
            // 
            this.textBoxSource.AutoCompleteCustomSource.AddRange(new string[] {
            "Monsieur",
            "Madame",
            "Mademoiselle",
            "if",
            "then",
            "else",
            "while",
            "do",
            "loop"});
            this.textBoxSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxSource.BackColor = System.Drawing.Color.PeachPuff;
            this.textBoxSource.Location = new System.Drawing.Point(304, 41);
            this.textBoxSource.Name = "textBoxSource";
            this.textBoxSource.Size = new System.Drawing.Size(133, 20);
            this.textBoxSource.TabIndex = 52;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 80);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(178, 173);
            this.listBox1.TabIndex = 51;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.PapayaWhip;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(432, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 6);
            this.label14.TabIndex = 56;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAffectArray
            // 
            this.labelAffectArray.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelAffectArray.Location = new System.Drawing.Point(172, 288);
            this.labelAffectArray.Name = "labelAffectArray";
            this.labelAffectArray.Size = new System.Drawing.Size(444, 13);
            this.labelAffectArray.TabIndex = 59;
            this.labelAffectArray.Text = "listBox1.DataSource = tableau;   // Array";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.DimGray;
            this.label22.ForeColor = System.Drawing.Color.Maroon;
            this.label22.Location = new System.Drawing.Point(274, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(3, 388);
            this.label22.TabIndex = 63;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInstrText
            // 
            this.labelInstrText.BackColor = System.Drawing.Color.PeachPuff;
            this.labelInstrText.Location = new System.Drawing.Point(304, 78);
            this.labelInstrText.Name = "labelInstrText";
            this.labelInstrText.Size = new System.Drawing.Size(232, 13);
            this.labelInstrText.TabIndex = 57;
            this.labelInstrText.Text = "textBox1.AutoCompleteCustomSource =";
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.LightSalmon;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "Liaison par DataSource";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 404);
            this.Controls.Add(this.labelT4);
            this.Controls.Add(this.labelS2);
            this.Controls.Add(this.labelS1);
            this.Controls.Add(this.labelT2);
            this.Controls.Add(this.listBoxDatas);
            this.Controls.Add(this.labelT3);
            this.Controls.Add(this.labelT1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.labelAffectText);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.labelInstrArray);
            this.Controls.Add(this.buttonTableauString);
            this.Controls.Add(this.buttonTextBox);
            this.Controls.Add(this.textBoxSource);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.labelAffectArray);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.labelInstrText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form1";
            this.Text = "Liaison de donnée d\'un ListBox par la propriété DataSource";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelT4;
        private System.Windows.Forms.Label labelS2;
        private System.Windows.Forms.Label labelS1;
        private System.Windows.Forms.Label labelT2;
        private System.Windows.Forms.ListBox listBoxDatas;
        private System.Windows.Forms.Label labelT3;
        private System.Windows.Forms.Label labelT1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelAffectText;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelInstrArray;
        private System.Windows.Forms.Button buttonTableauString;
        private System.Windows.Forms.Button buttonTextBox;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelAffectArray;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelInstrText;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
