/*
 * Fills a ClasseHash with three students, two added by key and one through a DictionaryEntry, then
 * prints every key with its student and waits for Enter before exiting.
 */
using System;
using System.Collections;

class Program {

    static void Main(string[] args) {

        ClasseHash etudiants = new ClasseHash();

	etudiants.Ajouter("dupontjean", new Etudiant("dupont", "jean", "4 rue blanche",
                                             "master"));
        etudiants.Ajouter("dupontrené", new Etudiant("dupont", "rené", "12 rue verte",
                                             "licence"));
        DictionaryEntry entree = new DictionaryEntry("martinhenri", 
                                   new Etudiant("martin", "henri", "9 rue bleu",
                                   "doctorat"));
	etudiants.Ajouter(entree);

        etudiants.listeClefsValues();

	Console.ReadLine();
    }
}
