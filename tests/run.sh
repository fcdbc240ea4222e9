#!/usr/bin/env bash
# Builds the library and runs all its tests, on a clean checkout of a fresh machine.
# The grid tests run their SQL on a stand-in for SQL Server: MariaDB with sql_mode MSSQL. This
# installs Debian's mariadb-server where it is missing, starts a server of its own on the loopback
# address, hands the tests its connection string in VALDARIA_TEST_DB, and stops it afterwards.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! command -v mariadbd >/dev/null || ! command -v mariadb-install-db >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi

data=$(mktemp -d)
server=
stop() {
    local rc=$?
    if [ -n "$server" ]; then
        kill "$server" 2>/dev/null || true
        wait "$server" 2>/dev/null || true
    fi
    rm -rf "$data"
    exit "$rc"
}
trap stop EXIT

port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
mariadb-install-db --no-defaults --user=root --datadir="$data/db" \
    --auth-root-authentication-method=normal >"$data/install.log" 2>&1 || { cat "$data/install.log"; exit 1; }
mariadbd --no-defaults --user=root --datadir="$data/db" --socket="$data/sock" --pid-file="$data/pid" \
    --bind-address=127.0.0.1 --port="$port" --skip-name-resolve --sql-mode=MSSQL >"$data/server.log" 2>&1 &
server=$!
for _ in $(seq 60); do
    mariadb-admin --no-defaults --socket="$data/sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb --no-defaults --socket="$data/sock" -uroot -e "CREATE DATABASE valdaria_test" \
    || { cat "$data/server.log"; exit 1; }

export VALDARIA_TEST_DB="Server=127.0.0.1;Port=$port;Database=valdaria_test;User ID=root"
dotnet test tests/valdaRia.Domain.Core.Tests
