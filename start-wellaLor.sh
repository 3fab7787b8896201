#!/usr/bin/env bash
# Starts the updater wellaLor as quariVio does (it reads the Templates folder's wellaLor.txt that quariVio writes).
set -e
cd "$(dirname "$0")"
[ -f build/wellaLor.exe ] || dotnet build quariVio.sln -nologo -v q
mkdir -p "$HOME/Templates"
cd build
MONO_IOMAP=all exec mono wellaLor.exe "$@"
