#!/bin/bash
# Starts the program: MariaDB (the database is created from 003_pelrero/db/pelrero.sql when
# missing), the stand-ins, then pelrero.exe under Mono (under Xvfb when there is no display).
# When the program closes, what this script started is stopped.
set -e
cd "$(dirname "$0")"
export PATH="$(pwd)/stubs/Excel:$PATH"   # excel.exe: the Excel stand-in
stubs/services.sh install
trap "$(pwd)/stubs/services.sh stop" EXIT
stubs/services.sh start
dotnet build 003_pelrero/pelrero.csproj -v q
cd 003_pelrero/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono pelrero.exe; else xvfb-run -a mono pelrero.exe; fi
