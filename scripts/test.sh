#!/usr/bin/env bash
# Builds everything, starts the web host (scripts/start-host.sh, URL in HOST_URL) for the tests
# that call it, runs every test and stops the host. Prints "N passed, N failed" at the end.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Backend.slnx || exit 1
export HOST_PORT=${HOST_PORT:-8380}
export HOST_URL=http://127.0.0.1:$HOST_PORT/
trap 'bash scripts/stop-host.sh' EXIT
bash scripts/start-host.sh || exit 1
out=$(mktemp)
dotnet test tests/Backend.Tests.csproj --no-build 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' "$out" | grep -oE '[0-9]+' | tail -1)
failed=$(grep -oE 'Failed: +[0-9]+' "$out" | grep -oE '[0-9]+' | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
rm -f "$out"
exit $rc
