#!/usr/bin/env bash
# Builds the solution, then runs every test under Xvfb and prints "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build SellaTia.MapControl.Demo.slnx -c Release -nologo -v quiet || exit 1
out=tests/bin/Release/net48
# The runner runs from the tests' folder with the tests' config and no second AppDomain: the program's
# files and settings are found as at its own start, and no domain unload has to stop its threads.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.abstractions.dll,xunit.runner.*.dll} "$out"
cp "$out/SellaTia.MapControl.Demo.Tests.dll.config" "$out/xunit.console.exe.config"
xml=$(mktemp)
# An X server of the tests' own: -displayfd hands back the display number it took.
displayfile=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x900x24 -nolisten tcp 3>"$displayfile" >/dev/null 2>&1 &
xvfb=$!
for i in $(seq 300); do [ -s "$displayfile" ] && break; sleep 0.1; done
DISPLAY=:$(head -1 "$displayfile") MONO_IOMAP=all timeout 1200 mono "$out/xunit.console.exe" "$out/SellaTia.MapControl.Demo.Tests.dll" -noappdomain -parallel none -xml "$xml"
kill $xvfb
total=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
# The counts come from the report that xunit writes once every test has run (Mono may still fail while
# it tears the process down after that, which is no test's failure).
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
