#!/bin/bash
# Builds everything, starts the program on a fresh database and runs all tests against it; stops it after.
set -e
cd "$(dirname "$0")/.."
dotnet build Registry.csproj -nologo -v q
scripts/start.sh stop
scripts/db.sh reset >/dev/null
scripts/start.sh --no-build
status=0
dotnet test tests/Registry.Tests/Registry.Tests.csproj -nologo -v q --logger "console;verbosity=normal" || status=$?
scripts/start.sh stop
exit $status
