#!/bin/bash
# Starts (start) or stops (stop) a private PostgreSQL cluster for the tests on 127.0.0.1,
# creates the database fenlalio owned by user fenlalio (password fenlalio) and applies
# every NN_*.sql of the script folder in order.
# Settings: FENLALIO_SQL_DIR (default: this folder), FENLALIO_PG_DIR (default /tmp/fenlalio-pg),
# FENLALIO_PG_PORT (default 5432, the port of the tests' connection strings).
set -euo pipefail
SQL_DIR=${FENLALIO_SQL_DIR:-$(cd "$(dirname "$0")" && pwd)}
DIR=${FENLALIO_PG_DIR:-/tmp/fenlalio-pg}
PORT=${FENLALIO_PG_PORT:-5432}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
[ -x "$BIN/pg_ctl" ] || { echo "setup.sh: PostgreSQL server not installed" >&2; exit 1; }

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

stop() {
  # A postmaster.pid left by an ended run names a process that is gone: nothing to stop then.
  if [ -f "$DIR/data/postmaster.pid" ]; then as_pg "$BIN/pg_ctl" -D "$DIR/data" -m fast -w stop >/dev/null 2>&1 || true; fi
  rm -rf "$DIR"
}

start() {
  stop
  if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
    echo "setup.sh: port $PORT on 127.0.0.1 is already taken; stop what listens there" >&2; exit 1
  fi
  mkdir -p "$DIR"
  [ "$(id -u)" = 0 ] && chown postgres: "$DIR"
  as_pg "$BIN/initdb" -D "$DIR/data" -U postgres -A trust --auth-host=scram-sha-256 -E UTF8 --locale=C >"$DIR/initdb.log"
  as_pg "$BIN/pg_ctl" -D "$DIR/data" -l "$DIR/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $PORT -k $DIR" start >/dev/null
  psql() { command psql -X -q -v ON_ERROR_STOP=1 -h "$DIR" -p "$PORT" "$@"; }
  psql -U postgres -d postgres -c "CREATE ROLE fenlalio LOGIN PASSWORD 'fenlalio'" \
    -c "CREATE DATABASE fenlalio OWNER fenlalio"
  local f
  for f in $(cd "$SQL_DIR" && LC_ALL=C ls -1 | grep -E '^[0-9]+_.*\.sql$' || true); do
    echo "setup.sh: applying $f"
    psql -U fenlalio -d fenlalio -f "$SQL_DIR/$f" >/dev/null
  done
  PGPASSWORD=fenlalio command psql -X -q -h 127.0.0.1 -p "$PORT" -U fenlalio -d fenlalio -c 'SELECT 1' >/dev/null
  echo "setup.sh: PostgreSQL up: Host=127.0.0.1;Port=$PORT;Database=fenlalio;Username=fenlalio;Password=fenlalio"
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: bash database/setup.sh start|stop" >&2; exit 2 ;;
esac
