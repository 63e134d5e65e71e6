#!/usr/bin/env bash
# Starts the SQL Server stand-in (a TDS endpoint on 127.0.0.1 handing SQL to PostgreSQL) where it is not running:
# installs and starts PostgreSQL where needed, creates the role and database the stand-in uses, builds and starts it.
# Port: $TDS_PORT (default 14330). Log: $TDS_LOG (default /tmp/sqlserver-stub.log).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${TDS_PORT:-14330}
log=${TDS_LOG:-/tmp/sqlserver-stub.log}

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if listening "$port"; then exit 0; fi

if ! command -v pg_ctlcluster >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
if ! listening 5432; then
  ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
  pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
  pg_ctlcluster "$ver" main start
fi
for _ in $(seq 30); do listening 5432 && break; sleep 1; done
psql_pg() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(psql_pg "SELECT 1 FROM pg_roles WHERE rolname = 'ixravio'")" = 1 ] || psql_pg "CREATE ROLE ixravio LOGIN PASSWORD 'ixravio'"
[ "$(psql_pg "SELECT 1 FROM pg_database WHERE datname = 'ixravio'")" = 1 ] || psql_pg "CREATE DATABASE ixravio OWNER ixravio"

dotnet build "$here/SqlServerStub.csproj" -c Release -o "$here/bin/out" -nologo -v q
nohup dotnet "$here/bin/out/SqlServerStub.dll" "$port" >"$log" 2>&1 &
for _ in $(seq 60); do listening "$port" && exit 0; sleep 1; done
echo "SQL Server stand-in did not start; see $log" >&2
exit 1
