/*
 * Stores an article's name and a double price exposed as text.
 */
using System;

namespace zenletix
{
	public class Articles
	{
		string denomination;
		double prix;

		public Articles (string denomination, double prix)
		{
			this.denomination = denomination;
			this.prix = prix;
		}
		
		public string Nom {
			get { return denomination; }
			set { denomination = value; }
		}
		
		public string Prix {
			get { return this.prix.ToString(); }
			set { try {
				// Text that fails to convert, such as "abc", sets the price to 0.
				this.prix = Convert.ToDouble (value);
			} catch {
				this.prix = 0;
			}
			}
		}
	}
}
