#!/bin/bash
# Builds everything and runs all tests. Installs what a new machine lacks, starts MariaDB with a
# new test database (pelrero_pruebas, or $PELRERO_BD_PRUEBAS) and the stand-ins, runs the tests
# under Xvfb and stops what it started.
set -e
cd "$(dirname "$0")"
export PATH="$(pwd)/stubs/Excel:$PATH"   # excel.exe: the Excel stand-in
stubs/services.sh install
trap 'stubs/services.sh stop' EXIT
export PELRERO_BD_PRUEBAS=${PELRERO_BD_PRUEBAS:-pelrero_pruebas}
stubs/services.sh start $PELRERO_BD_PRUEBAS -n
dotnet build pelrero.sln
MONO_IOMAP=all xvfb-run -a dotnet test tests/PelreroTests.csproj --no-build
