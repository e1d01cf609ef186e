#!/usr/bin/env bash
# Builds every part and runs all tests; the last line is "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Nortabex.slnx -v q -nologo || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
tests=$(ls tests/*/bin/Debug/net48/*.Tests.dll)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" $tests -noshadow -parallel none 2>&1 | tee /tmp/nortabex-tests.log
read -r passed failed < <(awk '/Total: +[0-9]+, Errors/ && !/GRAND/ {gsub(/,/,""); t+=$3; e+=$5; f+=$7; s+=$9} END {print t-e-f-s, e+f}' /tmp/nortabex-tests.log)
echo "$passed passed, $failed failed"
[ "${failed:-1}" = 0 ] && [ "${passed:-0}" -gt 0 ]
