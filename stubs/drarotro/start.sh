#!/bin/bash
# Starts the stand-in for the Drarotro scheduler's database, which the Drarotro provider (008)
# reaches through the ODBC data source "Drarotro": a MariaDB server run as this user with its data
# under /tmp (socket only, no network), schema.sql loaded afresh, and the data source defined in
# this user's odbc.ini on the driver that odbc-mariadb registers in odbcinst.ini; its sessions run
# without strict mode (see schema.sql on dates). Installs nothing (needs mariadb-server, unixodbc,
# odbc-mariadb). Safe to run again: a running server is reused and the schema loaded afresh.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
user="$(id -un)"
data="${DRAROTRO_DATA:-/tmp/drarotro-db}"
socket="$data/mysqld.sock"
driver="MariaDB Unicode"

if ! mariadb-admin --socket="$socket" -u "$user" ping >/dev/null 2>&1; then
    if [ ! -d "$data/mysql" ]; then
        mkdir -p "$data"
        mariadb-install-db --no-defaults --user="$user" --datadir="$data" >"$data/install.log" 2>&1
    fi
    setsid mariadbd --no-defaults --user="$user" --datadir="$data" --socket="$socket" --skip-networking \
        --pid-file="$data/mysqld.pid" --log-error="$data/error.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do
        mariadb-admin --socket="$socket" -u "$user" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
mariadb-admin --socket="$socket" -u "$user" ping >/dev/null 2>&1 || { tail -20 "$data/error.log" >&2; exit 1; }
mariadb --socket="$socket" -u "$user" <"$here/schema.sql"

odbcinst -q -d -n "$driver" >/dev/null || { echo "ODBC driver '$driver' is not registered (odbc-mariadb)" >&2; exit 1; }
odbcinst -u -s -h -n Drarotro >/dev/null 2>&1 || true
odbcinst -i -s -h -f /dev/stdin >/dev/null <<DSN
[Drarotro]
Description = Drarotro scheduler database (stand-in)
Driver = $driver
Socket = $socket
Database = drarotro
InitStmt = SET SESSION sql_mode = 'ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION'
DSN
echo "Drarotro database running (socket $socket); ODBC data source: Drarotro"
