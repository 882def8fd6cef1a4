#!/usr/bin/env bash
# Démarre un PostgreSQL local (utilisateur postgres, données dans .pgdata/) sauf si une base répond à VEGA_DB,
# crée la base et y charge Vega/sql/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"

VEGA_DB="${VEGA_DB:-Host=127.0.0.1;Port=5432;Database=vega;Username=postgres}"
champ() { echo "$VEGA_DB" | tr ';' '\n' | sed -nE "s/^[[:space:]]*($1)[[:space:]]*=[[:space:]]*//Ip" | head -1; }
HOTE=$(champ 'Host|Server'); HOTE=${HOTE:-127.0.0.1}
PORT=$(champ 'Port'); PORT=${PORT:-5432}
BASE=$(champ 'Database'); BASE=${BASE:-vega}
UTILISATEUR=$(champ 'Username|User ID|User'); UTILISATEUR=${UTILISATEUR:-postgres}
export PGPASSWORD="$(champ 'Password')"
export PGOPTIONS="--client-min-messages=warning"

en_postgres() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }

if ! pg_isready -q -h "$HOTE" -p "$PORT"; then
    BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
    DONNEES="$PWD/.pgdata"
    if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$PWD"; then
        # Le dossier du projet est fermé à l'utilisateur postgres : les données vont dans /var/tmp, .pgdata y mène
        mkdir -p /var/tmp/vega-pgdata
        ln -sfn /var/tmp/vega-pgdata "$DONNEES"
        DONNEES=/var/tmp/vega-pgdata
    fi
    if [ ! -s "$DONNEES/PG_VERSION" ]; then
        mkdir -p "$DONNEES"
        [ "$(id -u)" = 0 ] && chown postgres:postgres "$DONNEES"
        en_postgres "$BIN/initdb" -D "$DONNEES" -U postgres -A trust -E UTF8 >/dev/null
    fi
    en_postgres "$BIN/pg_ctl" -D "$DONNEES" -l "$DONNEES/serveur.log" -w \
        -o "-p $PORT -c listen_addresses=$HOTE -k /tmp" start >/dev/null
fi

CONNEXION="host=$HOTE port=$PORT user=$UTILISATEUR"
if [ -z "$(psql "$CONNEXION dbname=postgres" -tAc "SELECT 1 FROM pg_database WHERE datname = '$BASE'")" ]; then
    psql "$CONNEXION dbname=postgres" -qc "CREATE DATABASE \"$BASE\""
fi
psql "$CONNEXION dbname=$BASE" -q -v ON_ERROR_STOP=1 -f Vega/sql/schema.sql
echo "Base $BASE prête sur $HOTE:$PORT"
