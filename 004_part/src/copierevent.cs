/*
 * A Windows Forms window copies the text typed in one box into a second box when a button is
 * clicked. The button starts disabled. The input box's TextChanged handler enables the button
 * while the input holds at least one character. A click copies the text into the lower box and
 * disables the button again, so another copy needs a further edit to the input. Main runs the
 * window as the application's message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class Fenetre : Form {
    public Button button1;
    public TextBox textBox2;
    public Label label3;
    public Label label4;
    public TextBox textBox6;
    /// <summary>
    /// Attached to MouseClick rather than Click, so only a mouse click on the button runs the copy.
    /// </summary>
    void button1_ClickSouris(Object sender, MouseEventArgs e) {
      {
      textBox6.Text = textBox2.Text;
      // The button stays disabled until textBox2's TextChanged handler runs again.
      button1.Enabled = false;
      }}
    void textBox2_TextChanged(Object sender, EventArgs e) {
      {
      // An empty input disables the button, so an empty string is never copied by a click.
      if (textBox2.Text.Length == 0)
      button1.Enabled = false;
      else
      button1.Enabled = true;
      }}
    public Fenetre() {
      Size = new Size(371,307);
      
      button1 = new Button();
      button1.SetBounds(247,93,63,26);
      button1.Name = "button1";
      button1.BackColor = SystemColors.Control;
      button1.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
      button1.Text = "Copier";
      button1.MouseClick += new MouseEventHandler(button1_ClickSouris);
      this.Controls.Add(button1);
      // The button starts disabled because the input box starts empty.
      button1.Enabled = false;
      button1.Dock = DockStyle.None;
      
      textBox2 = new TextBox();
      textBox2.Multiline = true;
      textBox2.SetBounds(47,61,167,20);
      textBox2.Name = "textBox2";
      textBox2.BackColor = SystemColors.Window;
      textBox2.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
      textBox2.Text = "";
      textBox2.TextChanged += new EventHandler(textBox2_TextChanged);
      this.Controls.Add(textBox2);
      textBox2.Enabled = true;
      textBox2.Dock = DockStyle.None;
      
      label3 = new Label();
      label3.SetBounds(46,44,132,16);
      label3.Name = "label3";
      label3.BackColor = SystemColors.Control;
      label3.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
      label3.Text = "Entrez votre texte ici :";
      this.Controls.Add(label3);
      label3.Enabled = true;
      label3.Dock = DockStyle.None;
      
      label4 = new Label();
      label4.SetBounds(47,114,134,18);
      label4.Name = "label4";
      label4.BackColor = SystemColors.Control;
      label4.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
      label4.Text = "Texte recopié ici :";
      this.Controls.Add(label4);
      label4.Enabled = true;
      label4.Dock = DockStyle.None;
      
      textBox6 = new TextBox();
      textBox6.Multiline = true;
      textBox6.SetBounds(47,133,167,21);
      textBox6.Name = "textBox6";
      textBox6.BackColor = SystemColors.Window;
      textBox6.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
      textBox6.Text = "";
      this.Controls.Add(textBox6);
      textBox6.Enabled = true;
      textBox6.Dock = DockStyle.None;
      
      Text = "Fenêtre générée par µ-EDI.C#";
      
      Show();
    }
}
public class Exemple {
    public static void Main() {
    // Blocks until the window is closed.
    Application.Run(new Fenetre());
    }
}
