#!/usr/bin/env bash
# Stand-in de la base de datos Oracle del ERP: un servidor PostgreSQL de usar y tirar (paquetes de Debian) en 127.0.0.1,
# cargado con stubs/SEPA_PKG.sql. Uso: stubs/postgres.sh COMANDO...
# Ejecuta COMANDO con la cadena de conexión en SEPA_PKG_BD, para el servidor y sale con el código de COMANDO.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
port=${SEPA_PKG_PUERTO:-55432}
dir=$(mktemp -d)
chown postgres "$dir"
como_postgres() { runuser -u postgres -- "$@"; }
como_postgres "$bin/initdb" -D "$dir/datos" -U postgres -A trust -E UTF8 --no-locale >/dev/null
trap 'como_postgres "$bin/pg_ctl" -D "$dir/datos" -m fast -w stop >/dev/null; rm -rf "$dir"' EXIT
como_postgres "$bin/pg_ctl" -D "$dir/datos" -l "$dir/log" -w -o "-h 127.0.0.1 -p $port -k $dir" start >/dev/null
"$bin/psql" -h 127.0.0.1 -p "$port" -U postgres -q -v ON_ERROR_STOP=1 -f stubs/SEPA_PKG.sql
export SEPA_PKG_BD="Host=127.0.0.1;Port=$port;Username=postgres;Database=postgres"
"$@"
