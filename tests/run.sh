#!/usr/bin/env bash
# Runs the test assembly under Mono (and Xvfb where there is no display) with the web API and browser
# stand-ins (run `dotnet build SyviTro.slnx` first); the last line is "N passed, N failed".
cd "$(dirname "$0")/.." || exit 2
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
API_PORT=${TEST_API_PORT:-8766} . stubs/ApiServer/start.sh
export PATH="$PWD/stubs/bin:$PATH"
xml=$(mktemp)
# Mono's registry in a folder of the run's own: HKEY_LOCAL_MACHINE under MONO_REGISTRY_PATH, HKEY_CURRENT_USER under HOME.
reg=$(mktemp -d)
run=; [ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
HOME=$reg MONO_REGISTRY_PATH=$reg $run mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/SyviTro.Tests.dll -xml "$xml"
rc=$?
passed=$(grep -o 'passed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
rm -rf "$xml" "$reg"
[ -z "$API_PID" ] || kill "$API_PID"
echo "${passed:-0} passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ "$rc" -eq 0 ] && [ -n "$passed" ]
