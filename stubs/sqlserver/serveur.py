#!/usr/bin/env python3
"""Stand-in for a local SQL Server (parts 005 and 022).

Speaks the part of the TDS protocol that Mono's System.Data.SqlClient uses for these programs:
PRELOGIN without encryption, LOGIN7 (Initial Catalog picks the database), the SSPI exchange
(NTLM inside SPNEGO: a challenge is sent and the client's answer is accepted unchecked,
as a plain stand-in for Windows sign-in), SQL batches and the RPC sp_executesql with typed
parameters. The SQL itself runs in SQLite (Python's sqlite3). Each database is built at start from
a schema and data file named after it (Boutique.sql gives the database Boutique).

    python3 serveur.py ../../005_zenletix/Boutique.sql ../../022_zenletix/ZENLETIX_Store.sql

Listens on 127.0.0.1:1433 only.
"""
import decimal
import os
import re
import socketserver
import sqlite3
import struct
import sys
import threading
import time

HOTE, PORT = "127.0.0.1", 1433
TAILLE_PAQUET = 4096

bases = {}          # nom -> connexion sqlite3
verrou = threading.Lock()

# ---------------------------------------------------------------- types TDS
INTN, MONEYN = 0x26, 0x6E
NVARCHAR = 0xE7
INT4 = 0x38
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])   # Latin1_General, CI_AS


class ErreurSql(Exception):
    def __init__(self, numero, message):
        Exception.__init__(self, message)
        self.numero = numero


def b_varchar(s):
    d = s.encode("utf-16-le")
    return bytes([len(s)]) + d


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


# ---------------------------------------------------------------- lecture des valeurs typées
class Lecteur:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def octets(self, n):
        v = self.data[self.pos:self.pos + n]
        self.pos += n
        return v

    def u8(self):
        return self.octets(1)[0]

    def u16(self):
        return struct.unpack("<H", self.octets(2))[0]

    def b_varchar(self):
        return self.octets(2 * self.u8()).decode("utf-16-le")

    def type_info(self):
        """Type d'un paramètre ; sa longueur maximale (et la collation d'un nvarchar) est passée."""
        t = self.u8()
        if t in (INTN, MONEYN):
            self.u8()
        elif t == NVARCHAR:
            self.octets(2 + 5)
        else:
            raise ErreurSql(8016, "Type de paramètre TDS non géré : 0x%02X" % t)
        return t

    def valeur(self, t):
        if t == NVARCHAR:
            n = self.u16()
            return None if n == 0xFFFF else self.octets(n).decode("utf-16-le")
        n = self.u8()
        if n == 0:
            return None
        brut = self.octets(n)
        if t == INTN:
            return int.from_bytes(brut, "little", signed=(n != 1))
        if t == MONEYN:
            haut, bas = struct.unpack("<iI", brut)
            return float(decimal.Decimal((haut << 32) | bas) / 10000)


# ---------------------------------------------------------------- colonnes des résultats
def type_declare(decl):
    """Type TDS d'une colonne d'après son type déclaré dans le schéma."""
    d = (decl or "").lower()
    m = re.search(r"\((\d+)\)", d)
    if d.startswith("money"):
        return (MONEYN, 8)
    if d.startswith("int"):
        return (INTN, 4)
    if d.startswith("nvarchar"):
        n = int(m.group(1)) if m else 4000
        return (NVARCHAR, 2 * n)
    return None


def type_valeur(v):
    if isinstance(v, bool) or isinstance(v, int):
        return (INTN, 8)
    return (NVARCHAR, 8000)


# type fixe d'une colonne non nullable, comme SQL Server l'annonce (sans octet de longueur)
FIXES = {(INTN, 4): INT4}


def encoder_valeur(col, v):
    t, n = col["type"]
    if not col["nullable"] and (t, n) in FIXES:
        return encoder_valeur(dict(col, nullable=True), v)[1:]
    if t == NVARCHAR:
        if v is None:
            return b"\xff\xff"
        d = str(v).encode("utf-16-le")
        return struct.pack("<H", len(d)) + d
    if v is None:
        return b"\x00"
    if t == INTN:
        return bytes([n]) + int(v).to_bytes(n, "little", signed=True)
    if t == MONEYN:
        x = int((decimal.Decimal(str(v)) * 10000).to_integral_value())
        return b"\x08" + struct.pack("<iI", x >> 32, x & 0xFFFFFFFF)
    raise ErreurSql(8016, "type de colonne non géré")


def colmetadata(colonnes):
    out = bytearray([0x81]) + struct.pack("<H", len(colonnes))
    for c in colonnes:
        t, n = c["type"]
        drapeaux = (0x01 if c["nullable"] else 0) | (0x08 if c["table"] else 0)   # modifiable : inconnu
        out += struct.pack("<IH", 0, drapeaux)
        if not c["nullable"] and (t, n) in FIXES:
            out += bytes([FIXES[(t, n)]])
        elif t == NVARCHAR:
            out += bytes([t]) + struct.pack("<H", n) + COLLATION
        else:
            out += bytes([t, n])
        out += b_varchar(c["nom"])
    return bytes(out)


def infos_cles(colonnes, table):
    """TABNAME et COLINFO : table de base, colonnes de base et colonnes clés (NO_BROWSETABLE)."""
    nom = us_varchar(table) if table else b""
    tabname = bytes([0xA4]) + struct.pack("<H", len(nom) + 1 if table else 0) + (b"\x01" + nom if table else b"")
    corps = bytearray()
    for i, c in enumerate(colonnes, 1):
        if c["table"]:
            etat = 0x08 if c["cle"] else 0
            if c["base"] != c["nom"]:
                corps += bytes([i, 1, etat | 0x20]) + b_varchar(c["base"])
            else:
                corps += bytes([i, 1, etat])
        else:
            corps += bytes([i, 0, 0x04])
    return tabname + bytes([0xA5]) + struct.pack("<H", len(corps)) + bytes(corps)


def done(jeton, etat, commande, compte):
    return bytes([jeton]) + struct.pack("<HHQ", etat, commande, compte)


def erreur(numero, message, classe=16):
    corps = struct.pack("<iBB", numero, 1, classe) + us_varchar(message) + b_varchar("ZENLETIX") + b_varchar("") + struct.pack("<i", 1)
    return bytes([0xAA]) + struct.pack("<H", len(corps)) + corps


def envchange(genre, nouveau, ancien):
    corps = bytes([genre]) + b_varchar(nouveau) + b_varchar(ancien)
    return bytes([0xE3]) + struct.pack("<H", len(corps)) + corps


# ---------------------------------------------------------------- exécution SQL
RE_SET = re.compile(r"\bSET\s+(\w+)\s+(ON|OFF)\s*;?", re.I)
RE_FROM = re.compile(r"\bFROM\s+((?:\[[^\]]+\]|\w+)(?:\.(?:\[[^\]]+\]|\w+))*)", re.I)
COMMANDES = {"select": 0xC1, "insert": 0xC3, "delete": 0xC4, "update": 0xC5}


def instructions(texte):
    """Découpe un lot aux ';' hors chaînes et crochets."""
    morceaux, courant, dans = [], [], None
    for ch in texte:
        if dans:
            if ch == dans:
                dans = None
        elif ch == "'":
            dans = "'"
        elif ch == "[":
            dans = "]"
        elif ch == ";":
            morceaux.append("".join(courant))
            courant = []
            continue
        courant.append(ch)
    morceaux.append("".join(courant))
    return [m.strip() for m in morceaux if m.strip()]


def sans_schema(sql):
    # [dbo].[Articles] ou dbo.Articles : SQLite ne connaît qu'une base, sans schéma dbo
    return re.sub(r"(\[dbo\]|\bdbo)\s*\.\s*", "", sql, flags=re.I)


def colonnes_resultat(base, curseur, sql):
    m = RE_FROM.search(sql)
    table, infos = None, {}
    if m:
        table = m.group(1).split(".")[-1].strip("[]")
        for _, nom, decl, nonnul, _, pk in base.execute("PRAGMA table_info(%s)" % ("[" + table + "]")).fetchall():
            infos[nom.lower()] = (nom, decl, nonnul, pk)
        if not infos:
            table = None
    colonnes = []
    for d in curseur.description:
        nom = d[0]
        info = infos.get(nom.lower())
        t = type_declare(info[1]) if info else None
        colonnes.append({"nom": nom, "type": t, "table": bool(info), "base": info[0] if info else nom,
                         "cle": bool(info and info[3]), "nullable": not (info and (info[2] or info[3]))})
    return colonnes, table


def executer(base, lot, parametres=None, en_procedure=False):
    fmtonly = False
    cles = False
    for nom, etat in RE_SET.findall(lot):
        if nom.upper() == "FMTONLY" and etat.upper() == "ON":
            fmtonly = True
        if nom.upper() == "NO_BROWSETABLE" and etat.upper() == "ON":
            cles = True
    texte = RE_SET.sub(";", lot)
    out = bytearray()
    liste = instructions(texte)
    fin = 0xFF if en_procedure else 0xFD
    for i, sql in enumerate(liste):
        suite = 0x01 if (i < len(liste) - 1 or en_procedure) else 0
        verbe = sql.split(None, 1)[0].lower()
        sql = sans_schema(sql)
        try:
            with verrou:
                curseur = base.execute(sql, parametres or {})
                lignes = curseur.fetchall() if curseur.description else []
                compte = curseur.rowcount
                if curseur.description:
                    colonnes, table = colonnes_resultat(base, curseur, sql)
        except sqlite3.Error as e:
            out += erreur(50000, str(e)) + done(fin, 0x02 | suite, COMMANDES.get(verbe, 0), 0)
            continue
        if curseur.description:
            for j, c in enumerate(colonnes):
                if c["type"] is None:
                    c["type"] = type_valeur(next((l[j] for l in lignes if l[j] is not None), ""))
            if fmtonly:
                lignes = []
            out += colmetadata(colonnes)
            if cles:
                out += infos_cles(colonnes, table)
            for l in lignes:
                out += b"\xD1" + b"".join(encoder_valeur(c, v) for c, v in zip(colonnes, l))
            out += done(fin, 0x10 | suite, 0xC1, len(lignes))
        else:
            out += done(fin, 0x10 | suite, COMMANDES.get(verbe, 0), max(compte, 0))
    if not liste:
        out += done(fin, 0, 0, 0)
    return bytes(out)


# ---------------------------------------------------------------- NTLM / SPNEGO
def der(tag, contenu):
    n = len(contenu)
    if n < 0x80:
        return bytes([tag, n]) + contenu
    octets = n.to_bytes((n.bit_length() + 7) // 8, "big")
    return bytes([tag, 0x80 | len(octets)]) + octets + contenu


OID_NTLM = bytes.fromhex("060a2b06010401823702020a")


def defi_ntlm(negociation):
    drapeaux_client = struct.unpack("<I", negociation[12:16])[0]
    drapeaux = (drapeaux_client & ~0x00003002) | 0x00810000   # TARGET_INFO, TARGET_TYPE_DOMAIN
    cible = "ZENLETIX".encode("utf-16-le")
    horodatage = struct.pack("<Q", int((time.time() + 11644473600) * 10000000))
    paires = b""
    for genre, valeur in ((2, cible), (1, "SERVEUR".encode("utf-16-le")), (4, "zenletix.local".encode("utf-16-le")),
                          (3, "serveur.zenletix.local".encode("utf-16-le")), (7, horodatage), (0, b"")):
        paires += struct.pack("<HH", genre, len(valeur)) + valeur
    entete = b"NTLMSSP\x00" + struct.pack("<I", 2)
    entete += struct.pack("<HHI", len(cible), len(cible), 56) + struct.pack("<I", drapeaux)
    entete += os.urandom(8) + b"\x00" * 8
    entete += struct.pack("<HHI", len(paires), len(paires), 56 + len(cible))
    entete += bytes([6, 1, 0xB1, 0x1D, 0, 0, 0, 0x0F])
    return entete + cible + paires


def reponse_sspi(jeton):
    """Défi NTLM enveloppé en NegTokenResp SPNEGO."""
    i = jeton.find(b"NTLMSSP\x00")
    if i < 0:
        raise ErreurSql(18452, "Échec de connexion : SSPI sans NTLM.")
    defi = defi_ntlm(jeton[i:])
    corps = der(0xA0, b"\x0a\x01\x01") + der(0xA1, OID_NTLM) + der(0xA2, der(0x04, defi))
    return der(0xA1, der(0x30, corps))


# ---------------------------------------------------------------- connexion TDS
class Session(socketserver.BaseRequestHandler):
    def recevoir(self):
        donnees, genre = b"", None
        while True:
            entete = self.lire(8)
            if entete is None:
                return None, None
            genre, etat, longueur = entete[0], entete[1], struct.unpack(">H", entete[2:4])[0]
            corps = self.lire(longueur - 8)
            if corps is None:
                return None, None
            donnees += corps
            if etat & 0x01:
                return genre, donnees

    def lire(self, n):
        morceaux = b""
        while len(morceaux) < n:
            m = self.request.recv(n - len(morceaux))
            if not m:
                return None
            morceaux += m
        return morceaux

    def envoyer(self, donnees, genre=0x04):
        taille = TAILLE_PAQUET - 8
        morceaux = [donnees[i:i + taille] for i in range(0, len(donnees), taille)] or [b""]
        for n, m in enumerate(morceaux):
            etat = 0x01 if n == len(morceaux) - 1 else 0x00
            self.request.sendall(bytes([genre, etat]) + struct.pack(">HHBB", len(m) + 8, 0, (n + 1) & 0xFF, 0) + m)

    def handle(self):
        genre, donnees = self.recevoir()
        if genre != 0x12:
            return
        options = [(0, bytes([11, 0, 0x0C, 0x38, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        entete, corps = b"", b""
        debut = 5 * len(options) + 1
        for jeton, valeur in options:
            entete += bytes([jeton]) + struct.pack(">HH", debut + len(corps), len(valeur))
            corps += valeur
        self.envoyer(entete + b"\xff" + corps)

        genre, login = self.recevoir()
        if genre != 0x10:
            return

        def champ(position):
            decalage, longueur = struct.unpack("<HH", login[position:position + 4])
            return login[decalage:decalage + 2 * longueur].decode("utf-16-le")

        nom_base = champ(0x44) or "master"
        if login[0x19] & 0x80:   # fIntSecurity : échange SSPI
            decalage, longueur = struct.unpack("<HH", login[0x4E:0x52])
            if longueur == 0xFFFF:
                longueur = struct.unpack("<I", login[0x5A:0x5E])[0]
            try:
                defi = reponse_sspi(login[decalage:decalage + longueur])
            except ErreurSql as e:
                self.envoyer(erreur(e.numero, str(e), 14) + done(0xFD, 0x02, 0, 0))
                return
            self.envoyer(bytes([0xED]) + struct.pack("<H", len(defi)) + defi)
            genre, _ = self.recevoir()   # AUTHENTICATE : accepté sans vérification
            if genre != 0x11:
                return
        base = bases.get(nom_base.lower())
        if base is None:
            message = "Cannot open database \"%s\" requested by the login. The login failed." % nom_base
            self.envoyer(erreur(4060, message, 11) + done(0xFD, 0x02, 0, 0))
            return
        nom_serveur = "Microsoft SQL Server"
        ack = b"\x01" + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar(nom_serveur) + bytes([11, 0, 0, 0])
        reponse = envchange(1, nom_base, "master") + envchange(2, "us_english", "")
        reponse += bytes([0xE3]) + struct.pack("<H", 3 + len(COLLATION)) + bytes([7, len(COLLATION)]) + COLLATION + b"\x00"
        reponse += bytes([0xAD]) + struct.pack("<H", len(ack)) + ack
        reponse += envchange(4, str(TAILLE_PAQUET), str(TAILLE_PAQUET)) + done(0xFD, 0, 0, 0)
        self.envoyer(reponse)

        while True:
            genre, donnees = self.recevoir()
            if genre is None:
                return
            try:
                if genre == 0x01:
                    texte = donnees[struct.unpack("<I", donnees[:4])[0]:].decode("utf-16-le")
                    self.envoyer(executer(base, texte))
                elif genre == 0x03:
                    self.envoyer(self.rpc(base, donnees))
                else:
                    self.envoyer(erreur(50000, "Requête TDS 0x%02X non gérée." % genre) + done(0xFD, 0x02, 0, 0))
            except ErreurSql as e:
                self.envoyer(erreur(e.numero, str(e)) + done(0xFD, 0x02, 0, 0))

    def rpc(self, base, donnees):
        l = Lecteur(donnees, struct.unpack("<I", donnees[:4])[0])
        longueur = l.u16()
        procedure = {10: "sp_executesql"}.get(l.u16()) if longueur == 0xFFFF else l.octets(2 * longueur).decode("utf-16-le")
        l.u16()   # options
        valeurs = []
        while l.pos < len(donnees):
            nom = l.b_varchar()
            l.u8()   # statut
            valeurs.append((nom, l.valeur(l.type_info())))
        if (procedure or "").lower() != "sp_executesql" or not valeurs:
            raise ErreurSql(2812, "Could not find stored procedure '%s'." % procedure)
        parametres = {nom.lstrip("@"): v for nom, v in valeurs[2:]}
        return executer(base, valeurs[0][1], parametres, True) + bytes([0x79]) + struct.pack("<i", 0) + done(0xFE, 0, 0xE0, 0)


class Serveur(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(fichiers):
    for chemin in fichiers:
        nom = os.path.splitext(os.path.basename(chemin))[0]
        base = sqlite3.connect(":memory:", check_same_thread=False, isolation_level=None)
        with open(chemin, encoding="utf-8") as f:
            base.executescript(f.read())
        bases[nom.lower()] = base
    with Serveur((HOTE, PORT), Session) as serveur:
        print("doublure SQL Server sur %s:%d : %s" % (HOTE, PORT, ", ".join(sorted(bases))), flush=True)
        serveur.serve_forever()


if __name__ == "__main__":
    main(sys.argv[1:])
