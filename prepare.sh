#!/usr/bin/env bash
# Préparation commune à ./test.sh et ./start.sh : installe ce qui manque, prépare la base, construit.
set -euo pipefail
cd "$(dirname "$0")"

MANQUE=""
for paquet in mono-devel libgdiplus xvfb xauth postgresql python3-pyftpdlib fonts-dejavu-core; do
    dpkg -s "$paquet" >/dev/null 2>&1 || MANQUE="$MANQUE $paquet"
done
if [ -n "$MANQUE" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y $MANQUE
fi

./db.sh
dotnet build Vega.sln
