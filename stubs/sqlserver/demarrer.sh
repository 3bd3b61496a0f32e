#!/usr/bin/env bash
# Démarre la doublure SQL Server (127.0.0.1:1433) si elle ne tourne pas déjà, avec les bases
# Boutique (005) et ZENLETIX_Store (022) ; son pid va dans serveur.pid. Sort en 0 quand elle écoute,
# après avoir écrit "démarrée" si c'est ce script qui l'a lancée.
ici=$(cd "$(dirname "$0")" && pwd)
racine=$(cd "$ici/../.." && pwd)
ecoute() { python3 -c 'import socket; socket.create_connection(("127.0.0.1", 1433), 1)' 2>/dev/null; }
ecoute && exit 0
nohup python3 "$ici/serveur.py" "$racine/005_zenletix/Boutique.sql" "$racine/022_zenletix/ZENLETIX_Store.sql" \
    > "$ici/serveur.log" 2>&1 < /dev/null &
echo $! > "$ici/serveur.pid"
for i in $(seq 50); do ecoute && echo "démarrée" && exit 0; sleep 0.1; done
cat "$ici/serveur.log" >&2
exit 1
