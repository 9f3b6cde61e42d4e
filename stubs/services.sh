#!/bin/bash
# What the program needs beside it on this machine, and nothing else:
#   install          installs what a new machine lacks (Debian packages: mono-complete, xvfb, mariadb-server)
#   start [DB] [-n]  starts MariaDB (without systemd), creates the program's user and, when missing,
#                    the database DB (default: the one of the connection string in app.config) from
#                    003_pelrero/db/pelrero.sql; with -n, DB is dropped and created anew. Then it builds
#                    and starts the SQL Server stand-in (stubs/SqlServer, 127.0.0.1:1433) and the
#                    federation stand-in (stubs/Federacion, 127.0.0.1:8080, data stubs/Federacion/datos.json).
#   stop             stops what start started, and nothing else.
set -e
cd "$(dirname "$0")/.."
RAIZ=$(pwd)
ESTADO=${PELRERO_ESTADO:-/tmp/pelrero-servicios}
mkdir -p "$ESTADO"
CONFIG=003_pelrero/app.config
cadena() { sed -n 's/.*connectionString="\([^"]*\)".*/\1/p' $CONFIG | tr ';' '\n' | sed -n "s/^$1=//p"; }
USUARIO=$(cadena "User ID")
CLAVE=$(cadena "Password")
BASE=$(cadena "Initial Catalog")

espera_puerto() { for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "nada escucha en el puerto $1" >&2; return 1; }

# inicia NOMBRE PROYECTO PUERTO [ARGS]: builds stubs/PROYECTO and starts it unless its port is taken.
inicia() {
  local nombre=$1 proyecto=$2 puerto=$3; shift 3
  [ -f stubs/$proyecto/$proyecto.csproj ] || return 0
  (echo > /dev/tcp/127.0.0.1/$puerto) 2>/dev/null && return 0
  dotnet build -c Release -v q stubs/$proyecto/$proyecto.csproj > "$ESTADO/build-$nombre.log"
  dotnet stubs/$proyecto/bin/Release/net10.0/$proyecto.dll "$@" > "$ESTADO/$nombre.log" 2>&1 &
  echo $! > "$ESTADO/$nombre.pid"
  espera_puerto $puerto
}

case "$1" in
install)
  faltan=""
  command -v mono >/dev/null || faltan="$faltan mono-complete"
  command -v xvfb-run >/dev/null || faltan="$faltan xvfb"
  command -v mysqld_safe >/dev/null || faltan="$faltan mariadb-server"
  if [ -n "$faltan" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $faltan
  fi
  ;;
start)
  db=${2:-$BASE}
  if ! mysqladmin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe > "$ESTADO/mariadb.log" 2>&1 &)
    for i in $(seq 1 100); do mysqladmin ping >/dev/null 2>&1 && break; sleep 0.3; done
    touch "$ESTADO/mariadb.iniciada"
  fi
  mysql -e "CREATE USER IF NOT EXISTS '$USUARIO'@'localhost' IDENTIFIED BY '$CLAVE';
            CREATE USER IF NOT EXISTS '$USUARIO'@'127.0.0.1' IDENTIFIED BY '$CLAVE';
            GRANT ALL ON \`$db\`.* TO '$USUARIO'@'localhost'; GRANT ALL ON \`$db\`.* TO '$USUARIO'@'127.0.0.1';"
  [ "$3" = "-n" ] && mysql -e "DROP DATABASE IF EXISTS \`$db\`"
  if [ -z "$(mysql -N -e "SHOW DATABASES LIKE '$db'")" ]; then
    mysql -e "CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
    mysql "$db" < 003_pelrero/db/pelrero.sql
  fi
  inicia sqlserver SqlServer 1433
  [ -f "$ESTADO/federacion.json" ] || [ ! -f stubs/Federacion/datos.json ] || cp stubs/Federacion/datos.json "$ESTADO/federacion.json"
  inicia federacion Federacion 8080 --puerto 8080 --datos "$ESTADO/federacion.json"
  ;;
stop)
  for s in sqlserver federacion; do
    if [ -f "$ESTADO/$s.pid" ]; then
      pid=$(cat "$ESTADO/$s.pid"); kill $pid 2>/dev/null || true
      while kill -0 $pid 2>/dev/null; do sleep 0.1; done   # its port is free again for the next start
      rm -f "$ESTADO/$s.pid"
    fi
  done
  if [ -f "$ESTADO/mariadb.iniciada" ]; then mysqladmin shutdown 2>/dev/null || true; rm -f "$ESTADO/mariadb.iniciada"; fi
  ;;
*)
  echo "uso: $0 install | start [base] [-n] | stop" >&2; exit 2;;
esac
