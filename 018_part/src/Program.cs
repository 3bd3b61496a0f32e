using System;
using System.Collections;

class Program {

    static void Main(string[] args) {

        ClasseHash h = new ClasseHash();

	h.Ajouter("dupontjean", new Etudiant("dupont", "jean", "4 rue blanche",
                                             "master"));
        h.Ajouter("dupontrené", new Etudiant("dupont", "rené", "12 rue verte",
                                             "licence"));
        // The third student goes in as a ready-made key/value pair, exercising the DictionaryEntry
        // overload.
        DictionaryEntry entree = new DictionaryEntry("martinhenri", 
                                   new Etudiant("martin", "henri", "9 rue bleu",
                                   "doctorat"));
	h.Ajouter(entree);

        h.listeClefsValues();

	// Waits for Enter so the console window stays open to show the listing.
	Console.ReadLine();
    }
}
