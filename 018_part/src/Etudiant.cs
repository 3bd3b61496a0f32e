using System;

/// <summary>
/// Un étudiant rangé dans ClasseHash : nom, prénom, adresse et cycle d'études.
/// </summary>
class Etudiant {

    private string nom, prenom, adresse, cycle;

    public Etudiant(string nom, string prenom, string adresse, string cycle) {
        this.nom = nom;
        this.prenom = prenom;
        this.adresse = adresse;
        this.cycle = cycle;
    }

    public string Nom {
        get { return nom; }
    }

    public string Prenom {
        get { return prenom; }
    }

    public string Adresse {
        get { return adresse; }
    }

    public string Cycle {
        get { return cycle; }
    }
}
