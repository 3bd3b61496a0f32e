/*
 * Gives a puzzle tile label public fields for its grid cell, home cell and placed flag.
 */
namespace milerix.net.demos.Puzzle
{
	using System.Windows.Forms;

    public class MyLabel : System.Windows.Forms.Label
    {
        public int x;
        public int y;
        public int okx;
        public int oky;
        public bool place;

    }
}
