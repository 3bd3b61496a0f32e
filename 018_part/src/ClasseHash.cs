/*
 * Keeps Etudiant records in a Hashtable keyed by strings, with wrappers to look up, add and remove
 * them and to print keys, values or both to the console.
 */
using System;
using System.Collections;

class ClasseHash : Hashtable {

    public Etudiant Rechercher(string clef) {
        // A missing key makes the indexer return null, so the cast yields null instead of
        // throwing.
        return (Etudiant)this[clef];
    }

    public void Supprimer(string clef) {
       Remove(clef);
    }

    public void Ajouter(string clef, Etudiant etud) {
       // Add throws ArgumentException when the key is already present.
       Add(clef, etud);
    }

    public void Ajouter(DictionaryEntry entree) {
       Add(entree.Key, entree.Value);
    }

    public void listeClefs() {
          foreach (string clef in Keys)
         	Console.WriteLine("clef = "+clef); 
    }

    public void listeValues() {
         foreach(Etudiant  etud in Values)
               Console.WriteLine("nom = "+etud.Nom+", prenom = "+etud.Prenom+
			", adresse = "+etud.Adresse+", cycle = "+etud.Cycle); 
    }

    public void listeClefsValues() {
         // Hashtable enumerates in hash order, not in the order the entries were added.
         foreach (string clef in Keys)
         { Etudiant  etud = (Etudiant)this[clef];
           Console.WriteLine("clef = "+clef+" // nom = "+etud.Nom+", prenom = "
			+etud.Prenom+", adresse = "+etud.Adresse+", cycle = "+
			etud.Cycle); }
    }

}
