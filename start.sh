#!/usr/bin/env bash
# Démarre un programme de la suite depuis son propre dossier : ./start.sh 026
# Compile la partie au besoin ; ouvre un affichage Xvfb s'il n'y en a pas.
cd "$(dirname "$0")"
projet=$(ls "$1"_*/*.csproj 2>/dev/null | head -1)
[ -n "$projet" ] || { echo "partie inconnue : $1" >&2; exit 2; }
shift
dotnet build "$projet" -nologo -v q -clp:ErrorsOnly || exit 1
nom=$(basename "$projet" .csproj)
# Les parties 005 et 022 lisent une base SQL Server : la doublure de stubs/sqlserver la sert.
export NTLM_USER_FILE="$PWD/stubs/sqlserver/ntlm_user"
case "$projet" in 005_*|022_*) stubs/sqlserver/demarrer.sh || exit 1 ;; esac
export PATH="$PWD/stubs/ildasm:$PATH"   # ildasm de l'exerciseur (015)
cd "$(dirname "$projet")/bin/Debug/net48" || exit 1
export MONO_IOMAP=all
lanceur=mono
[ -x "$nom" ] && lanceur="./$nom"   # copie de mono au nom du programme (NomDeProcessus)
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a "$lanceur" "$nom.exe" "$@"; fi
exec "$lanceur" "$nom.exe" "$@"
