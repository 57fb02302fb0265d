#!/bin/bash
# Builds everything (program, stand-ins, tests) and runs all tests under Mono on a private Xvfb
# display; the last line counts the passed and failed tests.
cd "$(dirname "$0")/.."
(cd stubs/meeting-server && npm ci --silent --no-audit --no-fund) || exit 1
display=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x800x24 -nolisten tcp 3> "$display" 2> /dev/null &
xvfb=$!
trap 'kill $xvfb; wait $xvfb; rm -f "$display"; pkill -f "meeting-server/server.js (18090|8091)"' EXIT
for i in $(seq 100); do
    [ -s "$display" ] && DISPLAY=:$(cat "$display") xdotool getdisplaygeometry > /dev/null 2>&1 && break
    sleep 0.1
done
# Connecting to Xvfb fails now and then on this machine (EAGAIN); a run that lost its display
# that way, or whose test host crashed, is run again (three tries at most).
log=$(mktemp)
for attempt in 1 2 3; do
    rm -rf tests/TestResults
    DISPLAY=:$(cat "$display") timeout 1200 dotnet test tests/Sunshine.Tests.csproj --logger "trx;LogFileName=results.trx" --results-directory tests/TestResults 2>&1 | tee "$log"
    rc=${PIPESTATUS[0]}
    grep -q "System.Windows.Forms.XplatUI\|Test host process crashed" "$log" || break
    echo "the test host lost its X display or crashed; running the tests again"
done
rm -f "$log"
counters=$(grep -o '<Counters [^>]*' tests/TestResults/results.trx 2>/dev/null)
passed=$(echo "$counters" | sed -n 's/.* passed="\([0-9]*\)".*/\1/p')
failed=$(echo "$counters" | sed -n 's/.* failed="\([0-9]*\)".*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$passed" ] || rc=1
exit $rc
