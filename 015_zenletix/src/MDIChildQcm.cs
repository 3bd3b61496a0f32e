/*
 * Runs a multiple-choice quiz. Each time the form becomes visible, it reloads the questions from
 * the XML file named after Tag and shows them one at a time, with up to four radio buttons. Three
 * parallel lists hold, at the same index, a question's text, its answer texts and the index of its
 * correct answer, while numQuestion and score track progress. Each Valider click checks the
 * current answer and moves on; after the last question it shows the score and disables itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace zenletix
{
    /// <summary>
    /// "Certification C# et .Net" : le questionnaire du sujet tenu dans Tag ("C#"). À chaque
    /// affichage, les questions sont lues dans Qcm\&lt;sujet&gt;.xml ; chacune est montrée avec ses
    /// réponses, et le score est donné à la fin.
    /// </summary>
    public class MDIChildQcm : Form
    {
        private Label labelQuestion;
        private RadioButton[] radioReponses = new RadioButton[4];
        private Button buttonValider;
        private Label labelScore;
        private string appPath = Application.StartupPath;
        // une question : son texte, ses réponses et le rang de la bonne réponse
        private List<string> questions = new List<string>();
        private List<string[]> reponses = new List<string[]>();
        private List<int> bonnes = new List<int>();
        private int numQuestion;
        private int score;

        public MDIChildQcm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelQuestion = new System.Windows.Forms.Label();
            this.buttonValider = new System.Windows.Forms.Button();
            this.labelScore = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelQuestion
            // 
            this.labelQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelQuestion.Location = new System.Drawing.Point(20, 20);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(560, 40);
            for (int i = 0; i < radioReponses.Length; i++)
            {
                this.radioReponses[i] = new System.Windows.Forms.RadioButton();
                this.radioReponses[i].Location = new System.Drawing.Point(30, 70 + 30 * i);
                this.radioReponses[i].Name = "radioReponse" + i;
                this.radioReponses[i].Size = new System.Drawing.Size(550, 24);
                this.Controls.Add(this.radioReponses[i]);
            }
            // 
            // buttonValider
            // 
            this.buttonValider.Location = new System.Drawing.Point(30, 200);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(90, 25);
            this.buttonValider.Text = "Valider";
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // labelScore
            // 
            this.labelScore.Location = new System.Drawing.Point(140, 205);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(300, 20);
            // 
            // MDIChildQcm
            // 
            this.ClientSize = new System.Drawing.Size(600, 250);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.buttonValider);
            this.Controls.Add(this.labelScore);
            this.Name = "MDIChildQcm";
            this.VisibleChanged += new System.EventHandler(this.MDIChildQcm_VisibleChanged);
            this.ResumeLayout(false);
        }

        // le questionnaire du sujet courant repart de sa première question à chaque affichage
        private void MDIChildQcm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form is hidden; only becoming visible restarts
            // the quiz.
            if (!Visible) return;
            // Clearing first keeps a reload from appending a second copy of the questions.
            questions.Clear();
            reponses.Clear();
            bonnes.Clear();
            XmlDocument doc = new XmlDocument();
            doc.Load(appPath + @"\Qcm\" + Convert.ToString(Tag) + ".xml");
            foreach (XmlElement q in doc.DocumentElement.GetElementsByTagName("Question"))
            {
                XmlNodeList lesReponses = q.GetElementsByTagName("Reponse");
                string[] textes = new string[lesReponses.Count];
                for (int i = 0; i < textes.Length; i++)
                {
                    textes[i] = lesReponses[i].InnerText;
                    // Each question is expected to hold exactly one answer marked juste="oui":
                    // bonnes is indexed by question number, so it lines up with questions only
                    // under that rule.
                    if (((XmlElement)lesReponses[i]).GetAttribute("juste") == "oui") bonnes.Add(i);
                }
                questions.Add(q.GetAttribute("texte"));
                reponses.Add(textes);
            }
            numQuestion = 0;
            score = 0;
            labelScore.Text = "";
            buttonValider.Enabled = true;
            afficherQuestion();
        }

        private void afficherQuestion()
        {
            labelQuestion.Text = "Question " + (numQuestion + 1) + "/" + questions.Count + " : " + questions[numQuestion];
            for (int i = 0; i < radioReponses.Length; i++)
            {
                radioReponses[i].Checked = false;
                // Only the first four answers can be shown; a question with two answers hides the
                // last two buttons.
                radioReponses[i].Visible = i < reponses[numQuestion].Length;
                if (radioReponses[i].Visible) radioReponses[i].Text = reponses[numQuestion][i];
            }
        }

        private void buttonValider_Click(object sender, EventArgs e)
        {
            // An unanswered question scores nothing, since no button is checked.
            if (radioReponses[bonnes[numQuestion]].Checked) score++;
            numQuestion++;
            if (numQuestion < questions.Count)
                afficherQuestion();
            else
            {
                labelScore.Text = "Score : " + score + " / " + questions.Count;
                buttonValider.Enabled = false;
            }
        }
    }
}
