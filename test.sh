#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, starts PostgreSQL and the SQL Server stand-in on a fresh data
# folder, runs every test under Xvfb with Mono, then stops the services.
set -e
cd "$(dirname "$0")"
dotnet build quariVio.sln -nologo -v q
bash stubs/SqlServer/stop.sh >/dev/null 2>&1 || true
export QV_PG_DIR=/tmp/quarivio-test
rm -rf "$QV_PG_DIR"
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
. "$QV_PG_DIR/client.env"
mkdir -p "$HOME/Templates"
MONO_IOMAP=all timeout 2400 xvfb-run -a dotnet test tests/quariVio.Tests/quariVio.Tests.csproj --no-build -nologo "$@"
