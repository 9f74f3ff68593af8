#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb.
# Prints the runner's summary and a closing line "N passed, N failed"; exits non-zero when any fail.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/ObdeVik.Tests/ObdeVik.Tests.csproj -nologo -v q || exit 1
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
xvfb-run -a mono "$runner" tests/ObdeVik.Tests/bin/Debug/net48/ObdeVik.Tests.dll "$@" 2>&1 | tee "$out"
line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
bad=$((failed + errors))
echo "$((total - failed - skipped)) passed, $bad failed"
[ "$bad" -eq 0 ] && [ "$total" -gt 0 ]
