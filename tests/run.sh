#!/bin/bash
# Builds and runs every test: starts a private MariaDB on 127.0.0.1 (own data folder, free port),
# creates the database "torvitia" from the project's own create script, runs the tests under Xvfb,
# and stops the server.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="$(mktemp -d /tmp/torvitia-db.XXXXXX)"
PORT="$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')"
mariadb-install-db --no-defaults --datadir="$DATA/data" --auth-root-authentication-method=normal --user="$(whoami)" >"$DATA/install.log" 2>&1
mariadbd --no-defaults --datadir="$DATA/data" --port="$PORT" --bind-address=127.0.0.1 --socket="$DATA/sock" \
  --pid-file="$DATA/pid" --user="$(whoami)" --skip-name-resolve >"$DATA/server.log" 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; wait $SERVER 2>/dev/null; rm -rf "$DATA"' EXIT
for i in $(seq 1 60); do mariadb-admin --no-defaults --socket="$DATA/sock" ping >/dev/null 2>&1 && break; sleep 0.5; done
mariadb --no-defaults --socket="$DATA/sock" -e "CREATE USER IF NOT EXISTS 'root'@'127.0.0.1'; ALTER USER 'root'@'127.0.0.1' IDENTIFIED BY ''; GRANT ALL ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION; CREATE DATABASE torvitia;"
SCRIPT="$(python3 - "$ROOT/007_PIMXDBMan/pimxdbvers.xml" <<'PY'
import sys, os, xml.etree.ElementTree as ET
p = sys.argv[1]
if os.path.exists(p):
    v = max(ET.parse(p).getroot(), key=lambda n: tuple(int(x) for x in n.get("number").split(".")))
    print(os.path.join(os.path.dirname(p), "db", v.find("createFile").text.strip()))
PY
)"
[ -n "$SCRIPT" ] && mariadb --no-defaults --socket="$DATA/sock" torvitia < "$SCRIPT"
export TORVITIA_TEST_PORT="$PORT" TORVITIA_TEST_USER=root TORVITIA_TEST_PASS= TORVITIA_TEST_DB=torvitia MONO_IOMAP=all
cd "$ROOT"
xvfb-run -a dotnet test tests/TORVITIA.Tests/TORVITIA.Tests.csproj "$@"
