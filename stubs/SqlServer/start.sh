#!/usr/bin/env bash
# Starts the SQL Server stand-in: a private PostgreSQL cluster (own data folder, loopback port) and the TDS server
# of this folder in the background, then waits until both answer. Safe to run again: what runs is left running.
# Settings (env): QV_PG_DIR (/tmp/quarivio-pg), QV_PG_PORT (55432), QV_SQL_PORT (14330), QV_SQL_BROWSER_PORT (1434),
# QV_SQL_USER (SchoolUser), QV_SQL_PASSWORD (School@2024), QV_SQL_TRACE=1 logs every translated statement.
# SqlClient asks UDP 1434 for `<host>\SQLEXPRESS`, so only one stand-in per machine can answer instance names; a second
# one on other ports is reached as `Data Source=127.0.0.1,<QV_SQL_PORT>`.
# Clients doing integrated security (Mono's SqlClient through GSSAPI/gss-ntlmssp) need the env in $QV_PG_DIR/client.env
# (NTLM_USER_FILE); without it Mono's SqlClient fails before it reaches the stand-in.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DIR="${QV_PG_DIR:-/tmp/quarivio-pg}"
PGPORT="${QV_PG_PORT:-55432}"
export QV_SQL_PORT="${QV_SQL_PORT:-14330}" QV_SQL_BROWSER_PORT="${QV_SQL_BROWSER_PORT:-1434}"
export QV_SQL_USER="${QV_SQL_USER:-SchoolUser}" QV_SQL_PASSWORD="${QV_SQL_PASSWORD:-School@2024}"
mkdir -p "$DIR"

if command -v pg_ctl >/dev/null 2>&1 && command -v initdb >/dev/null 2>&1; then PGBIN="$(dirname "$(readlink -f "$(command -v pg_ctl)")")"
else PGBIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"; fi
[ -x "${PGBIN:-}/pg_ctl" ] || { echo "start.sh: PostgreSQL server not found (Debian package postgresql)" >&2; exit 1; }

# PostgreSQL refuses to run as root: use its own account
RUNAS=()
if [ "$(id -u)" = 0 ]; then
  OSUSER="${QV_PG_OS_USER:-postgres}"
  id "$OSUSER" >/dev/null 2>&1 || useradd --system --no-create-home --shell /usr/sbin/nologin "$OSUSER"
  chown "$OSUSER" "$DIR"
  RUNAS=(runuser -u "$OSUSER" --)
fi
DATA="$DIR/data"
if [ ! -s "$DATA/PG_VERSION" ]; then
  "${RUNAS[@]}" "$PGBIN/initdb" -D "$DATA" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >"$DIR/initdb.log" 2>&1 \
    || { cat "$DIR/initdb.log" >&2; exit 1; }
fi
if ! "${RUNAS[@]}" "$PGBIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
  "${RUNAS[@]}" "$PGBIN/pg_ctl" -D "$DATA" -l "$DIR/postgres.log" -w -t 60 \
    -o "-p $PGPORT -k $DIR -c listen_addresses=127.0.0.1" start >/dev/null || { tail -20 "$DIR/postgres.log" >&2; exit 1; }
fi

# credentials file for gss-ntlmssp on the client side (the stand-in checks no Windows account)
printf 'WORKGROUP:quarivio:quarivio\n' >"$DIR/ntlm_user"
cat >"$DIR/client.env" <<ENV
export NTLM_USER_FILE="$DIR/ntlm_user"
export QV_SQL_PORT="$QV_SQL_PORT"
ENV

DLL="$HERE/bin/Release/net10.0/SqlServerStandIn.dll"
PIDF="$DIR/standin.pid"
running() { [ -f "$PIDF" ] && kill -0 "$(cat "$PIDF")" 2>/dev/null; }
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL")" ]; then
  dotnet build "$HERE/SqlServerStandIn.csproj" -c Release -nologo -v q >"$DIR/build.log" 2>&1 || { cat "$DIR/build.log" >&2; exit 1; }
  if running; then old="$(cat "$PIDF")"; kill "$old"; for _ in $(seq 1 100); do kill -0 "$old" 2>/dev/null || break; sleep 0.1; done; fi
fi
if ! running; then
  QV_PG_CONNECTION="Host=127.0.0.1;Port=$PGPORT;Username=postgres" QV_PG_DUMP="$PGBIN/pg_dump" \
    nohup dotnet "$DLL" </dev/null >"$DIR/standin.log" 2>&1 &
  echo $! >"$PIDF"
fi
for _ in $(seq 1 150); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$QV_SQL_PORT") 2>/dev/null; then
    echo "SQL Server stand-in ready: 127.0.0.1:$QV_SQL_PORT (instance SQLEXPRESS via udp 127.0.0.1:$QV_SQL_BROWSER_PORT), PostgreSQL 127.0.0.1:$PGPORT"
    echo "client env: source $DIR/client.env"
    exit 0
  fi
  running || break
  sleep 0.2
done
echo "start.sh: the stand-in did not start; see $DIR/standin.log" >&2
tail -20 "$DIR/standin.log" >&2
exit 1
