#!/usr/bin/env bash
# Compile toute la suite, puis lance les tests xunit sous Mono et Xvfb.
# Dernière ligne : "N passed, N failed" ; code de sortie non nul si un test échoue ou si aucun n'a tourné.
cd "$(dirname "$0")"
export MONO_IOMAP=all
export PATH="$PWD/stubs/ildasm:$PATH"   # ildasm de l'exerciseur (015)
dotnet build Suite.slnx -nologo -v q -clp:ErrorsOnly || exit 1
# Doublure SQL Server pour 005 et 022 : démarrée ici si elle ne tourne pas, arrêtée à la fin.
export NTLM_USER_FILE="$PWD/stubs/sqlserver/ntlm_user"
etat_sql=$(stubs/sqlserver/demarrer.sh) || exit 1
pid_sql="$PWD/stubs/sqlserver/serveur.pid"
[ "$etat_sql" = "démarrée" ] && trap 'kill $(cat "$pid_sql") 2>/dev/null' EXIT
journal=$(mktemp)
# Les tests tournent depuis le dossier de sortie, comme chaque programme depuis le sien.
cd tests/bin/Debug/net48 || exit 1
xvfb-run -a mono xunit.console.exe Tests.dll -appdomains denied -parallel none "$@" 2>&1 | tee "$journal"
ligne=$(grep -E "Total: [0-9]+" "$journal" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$ligne")
echecs=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$ligne")
erreurs=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$ligne")
ignores=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$ligne")
rm -f "$journal"
total=${total:-0}; echecs=$((${echecs:-0} + ${erreurs:-0})); ignores=${ignores:-0}
echo "$((total - echecs - ignores)) passed, $echecs failed"
[ "$total" -gt 0 ] && [ "$echecs" -eq 0 ]
