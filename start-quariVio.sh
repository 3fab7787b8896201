#!/usr/bin/env bash
# Starts quariVio as a user runs it: builds it if needed, starts the SQL Server stand-in (PostgreSQL behind it),
# then runs the program with Mono. Needs a display (DISPLAY), or run it under xvfb-run -a.
set -e
cd "$(dirname "$0")"
[ -f build/quariVio.exe ] || dotnet build quariVio.sln -nologo -v q
bash stubs/SqlServer/start.sh
. "${QV_PG_DIR:-/tmp/quarivio-pg}/client.env"
mkdir -p "$HOME/Templates"
cd build
MONO_IOMAP=all exec mono quariVio.exe "$@"
