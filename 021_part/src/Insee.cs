using System;

enum enumSexe { masculin = 1, féminin = 2 }

enum enumMois { janvier = 1, février, mars, avril, mai, juin, juillet, août, septembre, octobre, novembre, décembre }

class NumeroInsee
{
    static string Sexe = "***";
    static string Annee = "***";
    static string Mois = "***";
    static string Depart = "***";
    static string Commune = "***";
    static string clef = "***";

    static void chargerChamps(string[] champ)
    {
        Sexe = champ[0];
        Annee = champ[1];
        Mois = champ[2];
        Depart = champ[3];
        Commune = champ[4];
        clef = champ[5];

    }

    /// <summary>
    /// Cette méthode effectue l'extraction des différentes composantes du numéro de l'assuré
    /// </summary>
    /// <param name="num">Numéro original</param>
    static string[] extraireChamps(string num)
    {
        string[] ch = new string[6]; // 1 ch. pour le sexe, 2 ch. pour l'année, 2 pour le mois, 2 pour le dept, 6 pour la commune, 2 pour la clef
        // The length is checked after dots and dashes are removed. A null return tells VerifNumero
        // that the length is wrong.
        if (num.Length == 15)
        {
            ch[0] = num.Substring(0, 1); // sexe
            ch[1] = num.Substring(1, 2); // année
            ch[2] = num.Substring(3, 2); // mois
            ch[3] = num.Substring(5, 2); // dept
            ch[4] = num.Substring(7, 6); // commune
            ch[5] = num.Substring(13, 2); // clef
        }
        else ch = null;

        return ch;
    }

    static void afficherDetails(string num)
    {
        Console.WriteLine("sexe = " + (enumSexe)Convert.ToInt32(Sexe));
        // Le siècle n'est pas dans le numéro : une année qui dépasse celle en cours est du siècle
        // passé, les autres sont de ce siècle.
        Console.WriteLine("année = " + (Convert.ToInt32(Annee) > DateTime.Now.Year % 100 ? "19" : "20") + Annee);
        Console.WriteLine("mois = " + (enumMois)Convert.ToInt32(Mois));
        Console.WriteLine("Dépt. = " + Depart);
        Console.WriteLine("n° commune = " + Commune);
        Console.WriteLine("clé = " + clef);

    }

    /// <summary>
    /// Cette méthode effectue la vérification complete d'un numéro à 15 chiffres :
    ///  - longueur = 15
    ///  - sexe = 1 ou 2
    ///  - annee dans [0..99]
    ///  - mois dans [1..12]
    ///  - depart dans [1..99], ou 2A, 2B pour la Corse
    ///  - clef = [97 - ((numero) MODULO 97)] où numero est constitué des 13 chiffres précédant la clef,
    ///    2A y comptant pour 19 et 2B pour 18
    /// </summary>
    /// <param name="num">Le numero de SS</param>
    /// <returns>true si le num est valide</returns>
    static bool VerifNumero(string num)
    {
        // Every check runs even after one fails, so all errors are printed before the result is
        // returned.
        bool Resultat = true;
        string[] champs = extraireChamps(num);
        if (champs != null)
        {
            // The fields are static and shared, so they must be loaded before afficherDetails
            // reads them.
            chargerChamps(champs);
            // This runs before any range check. A non-numeric sex, year or month makes
            // Convert.ToInt32 throw, and Main reports it as an input incident. An out-of-range number
            // still casts to the enum and prints as the bare number.
            afficherDetails(num);
            // vérifier le code sexe
            if (Sexe != "1" && Sexe != "2")
            {
                Console.WriteLine("Code de sexe incorrect");
                Resultat = false;
            }
            // vérifier l'année
            if (Convert.ToInt32(Annee) < 0 || Convert.ToInt32(Annee) > 99)
            {
                Console.WriteLine("Code année incorrect");
                Resultat = false;
            }
            // vérifier le mois
            if (Convert.ToInt32(Mois) < 1 || Convert.ToInt32(Mois) > 12)
            {
                Console.WriteLine("Code mois incorrect");
                Resultat = false;
            }
            if (Depart != "2A" && Depart != "2B" && (Convert.ToInt32(Depart) < 1 || Convert.ToInt32(Depart) > 99))
            {
                Console.WriteLine("Code Depart incorrect");
                Resultat = false;
            }
            // vérifier la clé
            long numero = Convert.ToInt64(num.Substring(0, 5) + Depart.Replace("2A", "19").Replace("2B", "18") + Commune);
            // The key is 97 minus the remainder, so it ranges from 1 to 97. A remainder of 0 gives
            // 97, and a remainder of 96 gives 1, which prints as "01".
            int CalculClef = 97 - (int)(numero % 97);
            // The "00" format pads the key to two digits, so a computed 7 matches a typed "07".
            if (CalculClef.ToString("00") != clef)
            {
                Console.WriteLine("Code clef incorrect, clef calculée = " + CalculClef.ToString());
                Resultat = false;
            }
        }
        else
        {
            Console.WriteLine("Longueur du numéro incorrecte");
            Resultat = false;
        }
        return Resultat;
    }

    static string format_Insee(string num)
    {
        // Only dots and dashes are removed. Spaces or other separators stay in the string and make
        // the length check fail.
        string[] morceaux = num.Split('.', '-');
        string formatResult = "";
        if (morceaux.Length > 0)
            foreach (string morceau in morceaux) formatResult += morceau;
        else
            formatResult = num;
        return formatResult;
    }

    static void Main(string[] args)
    {
        Console.Write("Entrez votre numéro de SS : ");
        string num_original = Console.ReadLine();
        string num = format_Insee(num_original);
        Console.WriteLine("Numéro d'insee formatté : " + num);
        Console.WriteLine("-------------------------------------------");

        try
        {
            if (VerifNumero(num))
                Console.WriteLine("numero correct");
            else
                Console.WriteLine(">>>   numero erroné");
        }
        catch (Exception e) { Console.WriteLine(">>>   incident de saisie : " + e.Message); }

        // Waits for a key press so the console window stays open to show the result.
        Console.ReadLine();
    }




}
