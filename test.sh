#!/usr/bin/env bash
# Builds every part and runs all tests; the last line is "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Nortabex.slnx -v q -nologo || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
log=$(mktemp)
for t in tests/*/bin/Debug/net48/*.Tests.dll; do
  # One process per test assembly, so a hang or crash in one cannot take the others with it.
  timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$t" -noshadow -parallel none 2>&1 | tee -a "$log"
  [ "${PIPESTATUS[0]}" -le 1 ] || echo "$t: runner did not finish, Total: 1, Errors: 1, Failed: 0, Skipped: 0" | tee -a "$log"
done
read -r passed failed < <(awk '/Total: +[0-9]+, Errors/ {gsub(/,/,""); for (i = 1; i < NF; i++) v[$i] = $(i+1); t+=v["Total:"]; e+=v["Errors:"]; f+=v["Failed:"]; s+=v["Skipped:"]} END {print t-e-f-s, e+f}' "$log")
echo "$passed passed, $failed failed"
[ "${failed:-1}" = 0 ] && [ "${passed:-0}" -gt 0 ]
