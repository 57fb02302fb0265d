#!/bin/bash
# Builds everything (program, stand-ins, tests) and runs all tests under Mono and Xvfb;
# the last line counts the passed and failed tests.
cd "$(dirname "$0")/.."
(cd stubs/meeting-server && npm ci --silent --no-audit --no-fund) || exit 1
rm -rf tests/TestResults
xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests/Sunshine.Tests.csproj --logger "trx;LogFileName=results.trx" --results-directory tests/TestResults
rc=$?
counters=$(grep -o '<Counters [^>]*' tests/TestResults/results.trx 2>/dev/null)
passed=$(echo "$counters" | sed -n 's/.* passed="\([0-9]*\)".*/\1/p')
failed=$(echo "$counters" | sed -n 's/.* failed="\([0-9]*\)".*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$passed" ] || rc=1
exit $rc
