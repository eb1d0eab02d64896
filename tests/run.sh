#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (in Xvfb, since some tests open forms).
# Prints the summary as a line "N passed, N failed". Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build QuameFen.sln -nologo -v q
out=tests/QuameFen.Tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* "$out/"
log=$(mktemp)
set +e
(cd "$out" && MONO_IOMAP=all xvfb-run -a mono xunit.console.exe QuameFen.Tests.dll -noshadow -parallel none) 2>&1 | tee "$log"
set -e
# The test run's stand-ins end with it; a runner that skips the tests' exit handlers leaves them behind.
pkill -f "$PWD/$out/[A-Za-z]*StandIn.exe" || true
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((total - failed - skipped - errors)) passed, $((failed + errors)) failed"
[ "$((failed + errors))" -eq 0 ]
