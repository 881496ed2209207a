#!/usr/bin/env bash
# The test command: installs (scripts/install.sh), builds, starts the stack in the background
# (scripts/start.sh --background), runs `dotnet test tests/Ixmefen.Tests`, stops the stack, and
# ends with the line `N passed, N failed`. Exits non-zero if a test failed or the run broke.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
PASSED=0
FAILED=0
RAN=0

finish() {
  local rc=$?
  bash "$ROOT/scripts/stop.sh" >/dev/null 2>&1 || true
  # A run that broke before dotnet test gave its counts counts as one failure.
  if [ "$RAN" = 0 ] && [ "$FAILED" = 0 ]; then FAILED=1; fi
  echo "$PASSED passed, $FAILED failed"
  if [ "$rc" = 0 ] && [ "$FAILED" != 0 ]; then rc=1; fi
  exit "$rc"
}
trap finish EXIT

bash "$ROOT/scripts/install.sh"
dotnet build "$ROOT/Ixmefen.Web.csproj" -v q -nologo
dotnet build "$ROOT/tests/Ixmefen.Tests/Ixmefen.Tests.csproj" -v q -nologo
bash "$ROOT/scripts/start.sh" --background

mkdir -p "$ROOT/run"
status=0
dotnet test "$ROOT/tests/Ixmefen.Tests/Ixmefen.Tests.csproj" --no-build 2>&1 | tee "$ROOT/run/dotnet-test.log" || status=$?
# Mono's test host now and then crashes natively before it reports; such a run gave no result, so it runs once
# more, on a freshly started stack (a fresh database).
if grep -q 'Test host process crashed' "$ROOT/run/dotnet-test.log" && ! grep -qE 'Failed: +[0-9]+, Passed:' "$ROOT/run/dotnet-test.log"; then
  status=0
  bash "$ROOT/scripts/start.sh" --background
  dotnet test "$ROOT/tests/Ixmefen.Tests/Ixmefen.Tests.csproj" --no-build 2>&1 | tee "$ROOT/run/dotnet-test.log" || status=$?
fi
# dotnet test's summary: "Passed!  - Failed:     0, Passed:     3, Skipped:     0, Total:     3, ..."
summary=$(grep -E 'Failed: +[0-9]+, Passed: +[0-9]+' "$ROOT/run/dotnet-test.log" || true)
if [ -n "$summary" ]; then
  PASSED=$(echo "$summary" | sed -E 's/.*Passed: +([0-9]+).*/\1/' | awk '{s += $1} END {print s + 0}')
  FAILED=$(echo "$summary" | sed -E 's/.*Failed: +([0-9]+).*/\1/' | awk '{s += $1} END {print s + 0}')
  [ $((PASSED + FAILED)) -gt 0 ] && RAN=1
fi
[ "$status" = 0 ] || exit "$status"
