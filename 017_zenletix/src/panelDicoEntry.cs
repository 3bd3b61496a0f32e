/*
 * Shows one key/value pair as a small pink panel holding two read-only text boxes, and on hover
 * copies that pair and the panel's colour into fields of the owning Form1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace zenletix {
    public class PanelDicoEntry : Panel {
        public ToolTip toolTipGC;
        public TextBox tBoxKey=new TextBox();
        public TextBox tBoxValue = new TextBox();
        string info = "Objet de type DictionaryEntry";
        /// <summary>
        /// Must be non-null, because the hover handler writes through it without checking.
        /// </summary>
        Form1 owner = null;

        public PanelDicoEntry(Form1 AOwner) {
            owner = AOwner;
            this.AutoSize =false;
            this.BackColor = Color.Pink;
            this.Width = 120;
            this.Height = 70;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.tBoxKey.Top = 7;
            this.tBoxKey.Left = 7;
            this.tBoxKey.Width = 100;
            this.tBoxKey.Height = 20;
            this.tBoxKey.ReadOnly = true;
            this.tBoxKey.Cursor = Cursors.Arrow;
            this.tBoxValue.Top = 38;
            this.tBoxValue.Left = 7;
            // Runs after the key box's width and height are set, so both boxes end up 100 by 20.
            this.tBoxValue.Size = tBoxKey.Size;
            this.tBoxValue.ReadOnly = true;
            this.tBoxValue.Cursor = Cursors.Arrow;
            this.Controls.Add(tBoxKey);
            this.Controls.Add(tBoxValue);
            this.MouseEnter += new System.EventHandler(gest_MouseEnter);
        }


        private void gest_MouseEnter(object sender, EventArgs e) {
            // With key "a" and value "1", the second line reads " < a | 1 >".
            info = "Objet de type DictionaryEntry\r\n < " + this.tBoxKey.Text + " | " + this.tBoxValue.Text + " >";
            owner.textBoxKey.Text = this.tBoxKey.Text;
            owner.textBoxValue.Text = this.tBoxValue.Text;
            // The owner's panel takes this entry's colour, which is pink unless changed after
            // construction.
            owner.panelDico.BackColor = this.BackColor;

        }
    }
}
