#!/usr/bin/env bash
# Starts the example: builds it, starts PostgreSQL and the SQL Server stand-in where they are not running,
# loads the example's table, and shows the form on the display (under xvfb-run where there is none).
set -euo pipefail
cd "$(dirname "$0")/.."
stubs/SqlServer/start.sh
PGPASSWORD=ixravio psql -h 127.0.0.1 -U ixravio -d ixravio -q -f example/tours.sql
dotnet build example/IxraVio.Example.csproj -nologo -v q
exe=example/bin/Debug/net48/IxraVio.Example.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
