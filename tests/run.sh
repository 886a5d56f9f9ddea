#!/usr/bin/env bash
# Builds the solution and runs every test assembly under Mono with xunit's net48 console runner.
# Ends with one line: "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.." || exit 2
dotnet build EnhancedReminders.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/*/bin/Debug/net48/*.Tests.dll -noshadow 2>&1 | tee /tmp/xunit.$$.log
status=$?
awk '/Total: +[0-9]+, Errors:/ && !/GRAND TOTAL/ {
       gsub(/,/, ""); for (i = 1; i <= NF; i++) { v[$i] = $(i + 1) }
       t += v["Total:"]; f += v["Failed:"] + v["Errors:"]; s += v["Skipped:"] }
     END { printf "%d passed, %d failed\n", t - f - s, f; exit (f > 0 || t == 0) }' /tmp/xunit.$$.log || status=1
rm -f /tmp/xunit.$$.log
exit $status
