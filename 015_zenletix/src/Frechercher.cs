/*
 * A find dialog that searches the rich text box handed to its constructor, case-sensitively,
 * starting from a remembered character index. Each hit selects the match, shows its line number
 * and moves that index past the match, so Suivant carries on from there. Editing the search text
 * or pressing Recommencer sets the index back to 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenletix
{
	// boîte de dialogue de recherche de texte dans la zone d'édition
	public class Frechercher : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox RichTexte = null; // texte de l'édition recherché
		private System.Windows.Forms.Button buttonRechercher;
		private System.Windows.Forms.Button buttonAbandonner;
		private System.Windows.Forms.TextBox textBoxChercher;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelResultat;
		private System.Windows.Forms.Button buttonSuivant;
		private System.Windows.Forms.Button buttonRecommencer;
		/// <summary>
		/// Shared by every handler: searches read it, hits advance it, resets zero it.
		/// </summary>
		private int numStartCar = 0; // car début de la recherche
		private System.ComponentModel.IContainer components = null;
		public Frechercher(System.Windows.Forms.RichTextBox Texte) // texte comme format de la zone d'édition
		{
			InitializeComponent();
			RichTexte = Texte;// texte contenu dans la zone d'édition
			textBoxChercher.Focus();
		}
		private void buttonRechercher_Click(object sender, System.EventArgs e) // click sur le bouton "Rechercher" /
		{
			// Find returns -1 when the text does not occur at or after numStartCar.
			int indexFind = RichTexte.Find(textBoxChercher.Text, numStartCar, RichTextBoxFinds.MatchCase);
			if (indexFind != -1) // car on a trouvé le texte
			{
				RichTexte.Select(indexFind, textBoxChercher.Text.Length); // Mono : Find ne sélectionne pas
				// Example: "abc" found at 10 gives 13, so overlapping matches are skipped.
				numStartCar = indexFind + textBoxChercher.Text.Length; // position du dernier car trouvé
				int indexLine = RichTexte.GetLineFromCharIndex(indexFind); // numéro de ligne du car
				// GetLineFromCharIndex counts from 0, hence the +1.
				labelResultat.Text = "Texte trouvé : ligne n° " + (indexLine + 1); // retour d'info du résultat
				buttonSuivant.Enabled = true;
				buttonRechercher.Enabled = false;
				RichTexte.Focus(); // pour que la sélection soit visible.
			}
			else // si on n'a pas trouvé le texte
			{
				labelResultat.Text = "Le texte n'a pas été trouvé.";
				// After an earlier hit Rechercher is already disabled, so only Recommencer or an
				// edit of the search text lets searching resume.
				buttonSuivant.Enabled = false;
			}
		}
		private void buttonSuivant_Click(object sender, System.EventArgs e) // click sur le bouton "Suivant" /////
		{
			// Same search; continuation comes only from numStartCar.
			buttonRechercher_Click(sender, e);
		}
		private void textBoxChercher_TextChanged(object sender, System.EventArgs e) // le texte à chercher change /
		{
			// Empty search text keeps both buttons disabled, so Find is not called with an empty
			// string from them.
			buttonRechercher.Enabled = (textBoxChercher.Text.Length != 0);
			buttonRecommencer.Enabled = (textBoxChercher.Text.Length != 0);
			buttonSuivant.Enabled = false; // car dès qu'on change le texte, la recherche suivante n'a plus de sens
			numStartCar = 0;
		}
		private void buttonAbandonner_Click(object sender, System.EventArgs e) // click sur le bouton "Abandonner"
		{
			Close(); // fermeture de la boite de dialogue
		}
		private void buttonRecommencer_Click(object sender, System.EventArgs e) // click sur "Recommencer au début"
		{
			buttonRechercher.Enabled = (textBoxChercher.Text.Length != 0);
			buttonSuivant.Enabled = false;
			numStartCar = 0;
			labelResultat.Text = "Appuyer sur le bouton 'Rechercher'.";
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
		/// <summary>
		/// Rechercher, Suivant and Recommencer start disabled until text is typed.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frechercher));
			this.buttonRechercher = new System.Windows.Forms.Button();
			this.buttonAbandonner = new System.Windows.Forms.Button();
			this.textBoxChercher = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelResultat = new System.Windows.Forms.Label();
			this.buttonSuivant = new System.Windows.Forms.Button();
			this.buttonRecommencer = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// buttonRechercher
			this.buttonRechercher.Enabled = false;
			this.buttonRechercher.Location = new System.Drawing.Point(15, 96);
			this.buttonRechercher.Name = "buttonRechercher";
			this.buttonRechercher.Size = new System.Drawing.Size(85, 25);
			this.buttonRechercher.TabIndex = 0;
			this.buttonRechercher.Text = "Rechercher";
			this.buttonRechercher.Click += new System.EventHandler(this.buttonRechercher_Click);
			// buttonAbandonner
			this.buttonAbandonner.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbandonner.Location = new System.Drawing.Point(203, 114);
			this.buttonAbandonner.Name = "buttonAbandonner";
			this.buttonAbandonner.Size = new System.Drawing.Size(92, 24);
			this.buttonAbandonner.TabIndex = 1;
			this.buttonAbandonner.Text = "Abandonner";
			this.buttonAbandonner.Click += new System.EventHandler(this.buttonAbandonner_Click);
			// textBoxChercher
			this.textBoxChercher.Location = new System.Drawing.Point(12, 40);
			this.textBoxChercher.Name = "textBoxChercher";
			this.textBoxChercher.Size = new System.Drawing.Size(293, 20);
			this.textBoxChercher.TabIndex = 2;
			this.textBoxChercher.TextChanged += new System.EventHandler(this.textBoxChercher_TextChanged);
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Entrez le texte à chercher :";
			// labelResultat
			this.labelResultat.AutoSize = true;
			this.labelResultat.Location = new System.Drawing.Point(71, 63);
			this.labelResultat.Name = "labelResultat";
			this.labelResultat.Size = new System.Drawing.Size(119, 13);
			this.labelResultat.TabIndex = 4;
			this.labelResultat.Text = "Résultat de la recherche";
			// buttonSuivant
			this.buttonSuivant.Enabled = false;
			this.buttonSuivant.Location = new System.Drawing.Point(105, 96);
			this.buttonSuivant.Name = "buttonSuivant";
			this.buttonSuivant.Size = new System.Drawing.Size(85, 25);
			this.buttonSuivant.TabIndex = 5;
			this.buttonSuivant.Text = "Suivant";
			this.buttonSuivant.Click += new System.EventHandler(this.buttonSuivant_Click);
			// buttonRecommencer
			this.buttonRecommencer.Enabled = false;
			this.buttonRecommencer.Location = new System.Drawing.Point(15, 127);
			this.buttonRecommencer.Name = "buttonRecommencer";
			this.buttonRecommencer.Size = new System.Drawing.Size(175, 25);
			this.buttonRecommencer.TabIndex = 6;
			this.buttonRecommencer.Text = "Recommencer au début";
			this.buttonRecommencer.Click += new System.EventHandler(this.buttonRecommencer_Click);
			// Frechercher
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(317, 165);
			this.Controls.Add(this.buttonRecommencer);
			this.Controls.Add(this.buttonSuivant);
			this.Controls.Add(this.labelResultat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxChercher);
			this.Controls.Add(this.buttonAbandonner);
			this.Controls.Add(this.buttonRechercher);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Frechercher";
			this.Text = "Recherche de Texte dans l'éditeur.";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
