#!/bin/bash
# Builds everything and runs all tests. Installs what a new machine lacks, starts MariaDB with a
# new test database (pelrero_pruebas) and the stand-ins, runs the tests under Xvfb and stops what
# it started.
set -e
cd "$(dirname "$0")"
stubs/services.sh install
trap 'stubs/services.sh stop' EXIT
stubs/services.sh start pelrero_pruebas -n
dotnet build pelrero.sln
MONO_IOMAP=all xvfb-run -a dotnet test tests/PelreroTests.csproj --no-build
