/*
 * Builds a small Windows Forms window where five radio buttons choose the background colour of a
 * text box, and a button locks or unlocks those choices. The constructor creates and places every
 * control, wires each control's handler, and leaves the radio buttons disabled, so no colour can
 * be picked until the button is first clicked. The button handler switches all five radio buttons
 * together, using the first one's Enabled flag as the shared state, and relabels itself to name
 * the next action. Each radio click assigns one fixed colour, and the text box's
 * background-changed handler then shows a message box. Main runs the window in the application
 * message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class Fenetre : System.Windows.Forms.Form
{
        /// <summary>
        /// These public fields stay null until the constructor assigns them, so every handler below
        /// depends on construction having finished.
        /// </summary>
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.RadioButton radioButton7;
        /// <summary>
        /// Switches the colour choices between locked and unlocked, and updates its own label to
        /// match.
        /// </summary>
        private void button1_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                // The first radio button's Enabled flag stands for all five. That holds only
                // because every place that changes one of them changes all of them together.
                if (radioButton3.Enabled)
                {
                        radioButton3.Enabled = false;
                        radioButton4.Enabled = false;
                        radioButton5.Enabled = false;
                        radioButton6.Enabled = false;
                        radioButton7.Enabled = false;
                        // The label names the action the next click will take. While the choices
                        // are locked it offers to allow a change.
                        button1.Text = "Changer de couleur";
                }
                else
                {
                        radioButton3.Enabled = true;
                        radioButton4.Enabled = true;
                        radioButton5.Enabled = true;
                        radioButton6.Enabled = true;
                        radioButton7.Enabled = true;
                        button1.Text = "Interdire le changement";
                }
        }
        /// <summary>
        /// Shows a modal box whenever the text box raises its background-changed event. The colour
        /// change has already happened by the time the box appears.
        /// </summary>
        private void textBox2_BackColorChanged(System.Object sender, System.EventArgs e)
        {
                System.Windows.Forms.MessageBox.Show("Changement de couleur du fond", "Message provenant du textBox", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// A disabled control gets no mouse clicks, so these colour handlers run only while the
        /// choices are unlocked. MouseClick is not raised by keyboard selection, so moving among
        /// the radio buttons with the arrow keys checks them without changing the colour.
        /// </summary>
        private void radioButton3_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                textBox2.BackColor = System.Drawing.Color.Yellow;
        }
        private void radioButton4_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                textBox2.BackColor = System.Drawing.Color.Lime;
        }
        private void radioButton5_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                textBox2.BackColor = System.Drawing.Color.Red;
        }
        private void radioButton6_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                textBox2.BackColor = System.Drawing.Color.Blue;
        }
        private void radioButton7_ClickSouris(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
                textBox2.BackColor = System.Drawing.Color.White;
        }
        public Fenetre()
        {
                // This sets the outer window size, title bar and borders included, so the client
                // area is smaller than 371 by 307.
                this.Size = new System.Drawing.Size(371, 307);
                this.button1 = new System.Windows.Forms.Button();
                // SetBounds takes x, y, width and height in pixels, measured from the form's
                // client area.
                this.button1.SetBounds(22, 176, 128, 28);
                this.button1.Name = "button1";
                this.button1.BackColor = System.Drawing.SystemColors.Control;
                this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.button1.Text = "Changer de couleur";
                this.button1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button1_ClickSouris);
                this.Controls.Add(this.button1);
                this.button1.Enabled = true;
                this.button1.Dock = System.Windows.Forms.DockStyle.None;
                this.textBox2 = new System.Windows.Forms.TextBox();
                this.textBox2.Multiline = true;
                this.textBox2.SetBounds(31, 130, 109, 27);
                this.textBox2.Name = "textBox2";
                // This is assigned before the handler is attached below, so the starting colour
                // shows no message box.
                this.textBox2.BackColor = System.Drawing.SystemColors.Window;
                this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                // The carriage-return and line-feed pair ends the text with a line break. Because
                // Multiline is on, the box shows an empty second line.
                this.textBox2.Text = "texte entré" + "\x000D\x000A";
                this.textBox2.BackColorChanged += new System.EventHandler(this.textBox2_BackColorChanged);
                this.Controls.Add(this.textBox2);
                this.textBox2.Enabled = true;
                this.textBox2.Dock = System.Windows.Forms.DockStyle.None;
                this.radioButton3 = new System.Windows.Forms.RadioButton();
                // All five radio buttons share the form as their parent, so they form one group
                // where only one can be checked. Their tops step down by about 25 pixels, from 83
                // to 186.
                this.radioButton3.SetBounds(162, 83, 91, 21);
                this.radioButton3.Name = "radioButton3";
                this.radioButton3.BackColor = System.Drawing.SystemColors.Control;
                this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.radioButton3.Text = "Jaune";
                this.radioButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton3_ClickSouris);
                this.Controls.Add(this.radioButton3);
                // Every radio button starts disabled to match the initial label "Changer de
                // couleur". If this starting state changes, the label must change with it, or the
                // button will offer the wrong action until it is first clicked.
                this.radioButton3.Enabled = false;
                this.radioButton3.Dock = System.Windows.Forms.DockStyle.None;
                this.radioButton4 = new System.Windows.Forms.RadioButton();
                this.radioButton4.SetBounds(162, 110, 91, 19);
                this.radioButton4.Name = "radioButton4";
                this.radioButton4.BackColor = System.Drawing.SystemColors.Control;
                this.radioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.radioButton4.Text = "vert";
                this.radioButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton4_ClickSouris);
                this.Controls.Add(this.radioButton4);
                this.radioButton4.Enabled = false;
                this.radioButton4.Dock = System.Windows.Forms.DockStyle.None;
                this.radioButton5 = new System.Windows.Forms.RadioButton();
                this.radioButton5.SetBounds(162, 134, 90, 22);
                this.radioButton5.Name = "radioButton5";
                this.radioButton5.BackColor = System.Drawing.SystemColors.Control;
                this.radioButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.radioButton5.Text = "Rouge";
                this.radioButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton5_ClickSouris);
                this.Controls.Add(this.radioButton5);
                this.radioButton5.Enabled = false;
                this.radioButton5.Dock = System.Windows.Forms.DockStyle.None;
                this.radioButton6 = new System.Windows.Forms.RadioButton();
                this.radioButton6.SetBounds(162, 161, 89, 20);
                this.radioButton6.Name = "radioButton6";
                this.radioButton6.BackColor = System.Drawing.SystemColors.Control;
                this.radioButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.radioButton6.Text = "Bleu";
                this.radioButton6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton6_ClickSouris);
                this.Controls.Add(this.radioButton6);
                this.radioButton6.Enabled = false;
                this.radioButton6.Dock = System.Windows.Forms.DockStyle.None;
                this.radioButton7 = new System.Windows.Forms.RadioButton();
                this.radioButton7.SetBounds(162, 186, 88, 22);
                this.radioButton7.Name = "radioButton7";
                this.radioButton7.BackColor = System.Drawing.SystemColors.Control;
                this.radioButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.radioButton7.Text = "Blanc";
                this.radioButton7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton7_ClickSouris);
                this.Controls.Add(this.radioButton7);
                this.radioButton7.Enabled = false;
                this.radioButton7.Dock = System.Windows.Forms.DockStyle.None;
                this.Text = "Fenêtre générée par µ-EDI.C#";
                this.Show();
        }
}

public class Exemple
{
        public static void Main()
        {
                // Run makes the new window the main form and returns when that window closes,
                // which ends the program.
                System.Windows.Forms.Application.Run(new Fenetre());
        }
}
