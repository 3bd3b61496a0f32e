using System;

class Programme_AdresseIp
{
    // méthode permettant de convertir une adresse IP en chaine de caractères au format décimal pointé
    public static string ConvertNumIpStr(int adresseIP) {
        string[] AdrOctets = ConvertAdresseIPStr(adresseIP);
        return DeFormatAdr(AdrOctets);
    }

    //  méthode permettant d'en convertir la chaine formatée en entier
    public static int ConvertStrIpNum(string adresseIP)
    {
        string[] AdrOctets = FormatAdr(adresseIP);
        return ConvertStrAdresseIP(AdrOctets);
    }

    // méthode permettant de nous assurer que l'adresse IP est de classe C,
    // il faut réinitialiser les bits des 8 premiers bits si besoin
    public static string[] VerifieClasseC(string[] Adr){

        string[] AdrCC = new string[4];
        int octetRef;
        for (int j=0; j<4; j++){
            // Convert.ToInt32 throws on text that is not a number.
            octetRef = Convert.ToInt32(Adr[j]);
            AdrCC[j] = Adr[j];
            if(j==0){
                if(octetRef < 192 | octetRef > 223){
                    // A first octet outside 192 to 223 is forced to 223. The other octets are
                    // copied unchanged when they are in range.
                    AdrCC[j] = "223";
                    Console.WriteLine("L'adresse n'est pas de classe C (8 premiers bits incorrects)");
                }
            }else{
                if(octetRef < 0 | octetRef > 255){
                AdrCC[j] = "255";
                 Console.WriteLine("Impossible de convertir en adresse IP");
                }
            }
        }
        return AdrCC;
    }

    // méthode permettant de formatter la chaine de caractère de l'IP en un tableau de 4 zones à 3 chiffres (000 - 255)
    public static string[] FormatAdr(string AdrBrut)
    {
        string AdrRestante = AdrBrut;
        string[] AdrOctets = new string[4];
        int IndexPoint;
        for (int i = 0; i < 4; i++)
        {
            IndexPoint = AdrRestante.IndexOf(".");
            // The last octet has no dot after it, so it runs to the end of the string.
            if (IndexPoint == -1) IndexPoint = AdrRestante.Length;
            AdrOctets[i] = AdrRestante.Substring(0, IndexPoint);

            // on complète chaque octet à 3 chiffres pour avoir un format similaire
            if (AdrOctets[i].Length == 1) AdrOctets[i] = "00" + AdrOctets[i];
            if (AdrOctets[i].Length == 2) AdrOctets[i] = "0" + AdrOctets[i];

            if (i == 3)
                break;
            else
                AdrRestante = AdrRestante.Substring(IndexPoint + 1);
        }
        return AdrOctets;
    }

    // méthode permettant de retransformer dans le format décimal pointé, de l'autre coté cela permet aussi de contrôler le formatage de adresse en cas de problème en sortie.
    public static string DeFormatAdr(string[] Adrformee)
    {
        string AdrBrut = "";
        for (int i = 0; i < 4; i++)
        {
            // on enlève le zéro(s) devant l'adresse 
            AdrBrut = AdrBrut + Convert.ToString(Convert.ToInt32(Adrformee[i]));

            if (i < 3)
                AdrBrut = AdrBrut + ".";
        }
        return AdrBrut;
    }

    // méthode permettant de convertir le tableau de string en un int 32 
    public static int ConvertStrAdresseIP(string[] Adrfinale)
    {
        int IPNumerise = 0;
        int octet;
        for (int i = 0; i < 4; i++)
        {
            octet = Convert.ToInt32(Adrfinale[i]) << 8 * (3 - i);
            IPNumerise = IPNumerise | octet;
        }
        return IPNumerise;
    }

    // méthode permettant de convertir un entier en chaine de caractère pour contrôle
    public static string[] ConvertAdresseIPStr(int AdrIP)
    {
        string[] AdrFinale = new string[4];
        // on prend chaque octet un par un en effectuant des décalages et masques, pour ensuite les formater en string au cas où on le souhaite
        AdrFinale[0] = Convert.ToString((AdrIP >> 24) & 0xff);
        // Because int is signed, >> keeps the sign, so 0xff is needed to drop the copied bits.
        // Shifting left first puts the wanted octet on top. For -1069858103 this gives 192, 59,
        // 66, 201.
        AdrFinale[1] = Convert.ToString((AdrIP << 8 >> 24) & 0xff);
        AdrFinale[2] = Convert.ToString((AdrIP << 16 >> 24) & 0xff);
        AdrFinale[3] = Convert.ToString((AdrIP << 24 >> 24) & 0xff);
        return AdrFinale;
    }

    public static string[,] Lieu = new string[6,2]
        {
            { "Zone51", "193.200.125" },
            { "Roswell", "200.50.1" },
            { "Montauwk", "192.59.66"},
            { "NSA","223.243.176" },
            { "ONU", "192.56.88" },
            { "Local","223.243.175" }
        };
    
    // méthode permettant de récupérer le lieu via une adresse ip
    public static string RechercheNom(string StrIP){
        string Emplacement = "Réseau inexistant";
        // A first octet outside 192 to 223 is replaced by 223 before the lookup.
        int NumIP = ConvertStrAdresseIP(VerifieClasseC(FormatAdr(StrIP)));
        // This clears the last octet so that only the network part is compared with the table
        // entries, which end in ".000".
        NumIP = (NumIP >> 8) << 8;
        int NumLieu;
        for(int i=0; i<6; i++){
            // Each table entry holds only three octets, so ".000" is added to make four fields
            // before the conversion.
            NumLieu = ConvertStrAdresseIP(VerifieClasseC(FormatAdr(Lieu[i,1] + ".000")));
            if(NumLieu == NumIP) 
                return Emplacement = Lieu[i,0];
        }
         return Emplacement;
    }

    // méthode permettant de récupérer le lieu via une adresse ip en int
    public static string RechercheNom(int Adresse){
        string[] adressestr = ConvertAdresseIPStr(Adresse);
        return RechercheNom(DeFormatAdr(adressestr));
    }

    // méthode permettant de rechercher la machine spécifié par l'ip 
    public static string ChercherMachine(int adresseIP)
    {
        int numM = NumeroMachine(adresseIP);
        int numS = NumeroService(adresseIP);
        return "machine n° " + Convert.ToString(numM) + " du service : " + Convert.ToString(numS);
    }

    // méthode permettant de rechercher la machine spécifié par l'ip en version string
    public static string ChercherMachine(string adresseIP)
    {
        string[] AdrStr = FormatAdr(adresseIP);
        int num = ConvertStrAdresseIP(VerifieClasseC(AdrStr));
        return ChercherMachine(num);
    }

    // méthode permettant de récupérer l'id de la machine 
    public static int NumeroMachine(int Adresse){
        int masque = ConvertStrAdresseIP(FormatAdr("255.255.255.240"));
        return  Adresse & (~masque);
    }

    // méthode permettant de récupérer l'id du service
    public static int NumeroService(int Adresse){
        int masque = ConvertStrAdresseIP(FormatAdr("255.255.255.15"));
        return  (Adresse & (~masque)) >> 4;
    }

    // programme de test améliorée
    public static void Main(string[] args)
    {
        int testadr;
        string test;
        string[] adrFormee = null;
        test = ConvertNumIpStr(-1069858103);
        testadr = ConvertStrIpNum("192.59.66.201");
        Console.WriteLine("adresse str = " +test + " <=> num = " + testadr);
        Console.WriteLine("ChercherMachine par adresse num : "+ChercherMachine(-1069858103));
        Console.WriteLine("ChercherMachine par adresse string : " + ChercherMachine("192.59.66.201"));
        Console.WriteLine("RechercheNom par adresse num : " + RechercheNom(-1069858103));
        Console.WriteLine("RechercheNom par adresse string : " + RechercheNom("192.59.66.201"));
        Console.WriteLine("-----------------------------------------");
        String adr = "102.8.12.9";
        String s = "";
        adrFormee = FormatAdr(adr);
        Console.Write(adr + " formattée = ");
        foreach (string unite in adrFormee) s = s + unite + ".";
        // on passe le retour de la chaine et on retire le point à la fin par défaut
        s = s.TrimEnd('.');
        Console.WriteLine(s);
        // ici on retransforme l'adresse IP pour comparaison
        s = DeFormatAdr(adrFormee);
        Console.WriteLine(" La même adresse une fois déformattée = " + s);
        Console.ReadLine();
    }
}
