/*
 * Shows a window whose left button counts mouse clicks in its own text, while the right button,
 * disabled until the first count, resets that text to "0" and disables itself again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class Fenetre: Form {
	public Button button1;
	public Button button2;
	private void button1_ClickSouris( Object sender, MouseEventArgs e ) {
		// The count is kept only as the button text and parsed back on each click, so "0" becomes
		// "1".
		button1 . Text = ( Convert.ToInt32( button1 . Text ) + 1 ) . ToString ();
		button2 . Enabled = true;		
	}

	private void button2_ClickSouris( Object sender, MouseEventArgs e ) {
		button1 . Text = "0";
		button2 . Enabled = false;		
	}

	public Fenetre() {
		Size = new Size( 334, 237 );

		button1 = new Button();
		button1 . SetBounds( 44, 61, 90, 35 );
		button1 . Name = "button1";
		button1 . BackColor = SystemColors.Control;
		button1 . Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0 );
		button1 . Text = "0";
		button1 . MouseClick += button1_ClickSouris;
		Controls . Add( button1 );

		button2 = new Button();
		button2 . SetBounds( 211, 61, 104, 36 );
		button2 . Name = "button2";
		button2 . BackColor = SystemColors.Control;
		button2 . Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0 );
		button2 . Text = "RAZ";
		button2 . Enabled = false;
		button2 . MouseClick += button2_ClickSouris;
		Controls . Add( button2 );

		Text = "Fenêtre générée par µ-EDI.C#";
		Show();
	}
}

public class Exemple {
	public static void Main() {
		// Run blocks until this window is closed, which ends the program.
		Application . Run( new Fenetre() );
	}
}
