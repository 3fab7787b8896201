#!/usr/bin/env bash
# Stops the SQL Server stand-in started by start.sh (the TDS server, then its PostgreSQL cluster). Safe to run again.
set -uo pipefail
DIR="${QV_PG_DIR:-/tmp/quarivio-pg}"
PIDF="$DIR/standin.pid"
if [ -f "$PIDF" ]; then
  pid="$(cat "$PIDF")"
  if kill -0 "$pid" 2>/dev/null && grep -q SqlServerStandIn "/proc/$pid/cmdline" 2>/dev/null; then
    kill "$pid"; for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
  fi
  rm -f "$PIDF"
fi
if command -v pg_ctl >/dev/null 2>&1; then PGBIN="$(dirname "$(readlink -f "$(command -v pg_ctl)")")"
else PGBIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"; fi
if [ -s "$DIR/data/PG_VERSION" ] && [ -x "${PGBIN:-}/pg_ctl" ]; then
  RUNAS=(); [ "$(id -u)" = 0 ] && RUNAS=(runuser -u "$(stat -c %U "$DIR/data")" --)
  "${RUNAS[@]}" "$PGBIN/pg_ctl" -D "$DIR/data" status >/dev/null 2>&1 && "${RUNAS[@]}" "$PGBIN/pg_ctl" -D "$DIR/data" -m fast -w stop >/dev/null
fi
echo "SQL Server stand-in stopped"
