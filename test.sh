#!/usr/bin/env bash
# Builds the solution, then runs every test under Xvfb and prints "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build SellaTia.MapControl.Demo.slnx -c Release -nologo -v quiet || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Release/net48
xml=$(mktemp)
MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/SellaTia.MapControl.Demo.Tests.dll" -noshadow -parallel none -xml "$xml"
code=$?
total=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$code" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
