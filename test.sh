#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, starts PostgreSQL and the SQL Server stand-in on a fresh data
# folder, runs every test under Xvfb with Mono, then stops the services.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build quariVio.sln -nologo -v q
bash stubs/SqlServer/stop.sh >/dev/null 2>&1 || true
export QV_PG_DIR=/tmp/quarivio-test
rm -rf "$QV_PG_DIR"
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
. "$QV_PG_DIR/client.env"
mkdir -p "$HOME/Templates"
# each test class runs in a test host of its own, as each window runs in a program started afresh
# (arguments, e.g. --filter, go to one run of them all instead)
run() { MONO_IOMAP=all timeout 1200 xvfb-run -a dotnet test tests/quariVio.Tests/quariVio.Tests.csproj --no-build -nologo "$@"; }
if [ $# -gt 0 ]; then run "$@"; exit; fi
failed=0
log=$(mktemp)
for class in $(grep -ho "public class [A-Za-z]*Tests" tests/quariVio.Tests/*.cs | cut -d' ' -f3); do
    echo "== $class"
    run --filter "FullyQualifiedName~quariVio.Tests.$class." | tee -a "$log" || failed=1
done
sum() { grep -o "$1: *[0-9]*" "$log" | awk '{s += $2} END {print s + 0}'; }
echo "$(sum Passed) passed, $(sum Failed) failed"
rm -f "$log"
exit $failed
