#!/usr/bin/env bash
# Builds the program, the stand-in libraries and the tests, and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/TR3RWManager.Tests -nologo -v q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
set +e
MONO_IOMAP=all timeout 1200 xvfb-run -a mono "$runner" tests/TR3RWManager.Tests/bin/Debug/net48/TR3RWManager.Tests.dll -noshadow -verbose | tee "$log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -n 1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+), Failed: ([0-9]+).*/\1 \2/' | awk '{print $1+$2}')
if [ -z "$summary" ]; then total=0; failed=1; fi
echo "$((total - failed)) passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
