#!/usr/bin/env bash
# Builds everything and runs all tests under Xvfb and Mono, against the SQL Server stand-in (started where needed).
set -euo pipefail
cd "$(dirname "$0")"
stubs/SqlServer/start.sh
dotnet build tests/IxraVio.Tests.csproj -nologo -v q
out=$(mktemp)
cd tests/bin/Debug/net48
set +e
xvfb-run -a mono xunit.console.exe IxraVio.Tests.dll -noappdomain 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" |
  while read -r total errors failed skipped; do
    echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
  done
exit "$rc"
