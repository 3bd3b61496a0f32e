/*
 * Builds a small Windows Forms window with an input box, an output box, two captions and a button,
 * all placed at fixed pixel positions, and copies the input text into the output box on each mouse
 * click of the button. Main creates the window and runs the message loop until it closes. The
 * constructor creates every control before any click can arrive, so the handler can rely on both
 * text boxes existing.
 */
using System.Drawing;
using System.Windows.Forms;

public class Fenetre: Form
{
    public Button button1;
    public TextBox textBox2;
    public Label label3;
    public Label label4;
    public TextBox textBox6;
    /// <summary>
    /// Replaces the whole output text with the current input text, including any line breaks; an
    /// empty input empties the output. MouseClick is raised only by the mouse, so pressing Enter or
    /// Space on the focused button does not copy.
    /// </summary>
    private void button1_ClickSouris(System.Object sender, MouseEventArgs e) {
        textBox6.Text = textBox2.Text;
    }
    public Fenetre() {
        // This size is the outer size of the window, title bar and borders included, so the client
        // area is smaller.
        Size = new Size(383, 307);
        button1 = new Button();
        button1.SetBounds(245, 103, 90, 26);
        button1.Name = "button1";
        button1.BackColor = SystemColors.Control;
        button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
        button1.Text = "Copier";
        button1.MouseClick += new MouseEventHandler(button1_ClickSouris);
        this.Controls.Add(button1);
        button1.Enabled = true;
        button1.Dock = DockStyle.None;
        textBox2 = new TextBox();
        // With Multiline on, the 23-pixel height set next is kept instead of one derived from the
        // font, and the trailing \r\n in the initial text is a real line break.
        textBox2.Multiline = true;
        textBox2.SetBounds(35, 66, 183, 23);
        textBox2.Name = "textBox2";
        textBox2.BackColor = SystemColors.Window;
        textBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
        textBox2.Text = "textBox2\r\n";
        this.Controls.Add(textBox2);
        textBox2.Enabled = true;
        textBox2.Dock = DockStyle.None;
        label3 = new Label();
        label3.SetBounds(35, 48, 127, 17);
        label3.Name = "label3";
        label3.BackColor = SystemColors.Control;
        label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
        label3.Text = "Entrez votre texte ici :";
        this.Controls.Add(label3);
        label3.Enabled = true;
        label3.Dock = DockStyle.None;
        label4 = new Label();
        label4.SetBounds(38, 131, 134, 20);
        label4.Name = "label4";
        label4.BackColor = SystemColors.Control;
        label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
        label4.Text = "Texte recopié ici :";
        this.Controls.Add(label4);
        label4.Enabled = true;
        label4.Dock = DockStyle.None;
        textBox6 = new TextBox();
        textBox6.Multiline = true;
        textBox6.SetBounds(38, 153, 176, 25);
        textBox6.Name = "textBox6";
        textBox6.BackColor = SystemColors.Window;
        textBox6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
        textBox6.Text = "textBox6\r\n";
        this.Controls.Add(textBox6);
        textBox6.Enabled = true;
        textBox6.Dock = DockStyle.None;
        this.Text = "Fenêtre générée par µ-EDI.C#";
        Show();
    }
}
public class Exemple
{
    public static void Main() {
        // Returns only when this window is closed, which ends the program.
        Application.Run(new Fenetre());
    }
}
