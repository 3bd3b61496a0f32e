/*
 * Builds a window with one button that, once clicked with the mouse, disables itself and shows a
 * new label, then runs that window until it closes.
 */
using System.Windows.Forms;
using System.Drawing;


public class Fenetre: Form
{
	public Button button1;

	void button1_ClickSouris(object sender, MouseEventArgs e)
	{	button1.Enabled=false;
		button1.Text ="Inactif";
	}

	public Fenetre()
	{	this.Size=new Size(319, 249);						//Taille de la fenêtre
		button1=new Button();								//Instancie un bouton
		button1.SetBounds(78,61,102,31);					//Position et taille du bouton
		button1.Name ="button1";
		button1.BackColor=SystemColors.Control;
		button1.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		button1.Text ="Actif";
		button1.MouseClick+=new MouseEventHandler(button1_ClickSouris);
		this.Controls.Add(button1);
		this.Text="Fenêtre générée par µ-EDI.C#";
		this.Show();
	}
}


/// <summary>
/// Application.Run blocks until the window closes.
/// </summary>
public class Exemple
{	public static void Main()
	{	Application.Run(new Fenetre());
	}	
}
