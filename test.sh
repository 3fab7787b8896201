#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, starts PostgreSQL and the SQL Server stand-in,
# runs every test under Xvfb with Mono, then stops the services.
set -e
cd "$(dirname "$0")"
dotnet build quariVio.sln -nologo -v q
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
. stubs/SqlServer/client.env
mkdir -p "$HOME/Templates"
MONO_IOMAP=all xvfb-run -a dotnet test tests/quariVio.Tests/quariVio.Tests.csproj --no-build -nologo
