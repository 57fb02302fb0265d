#!/bin/bash
# Builds the program, starts the meeting server stand-in on om.ini's port (8090), then the
# program from its own folder (om.ini is read there), under Xvfb when there is no display.
cd "$(dirname "$0")"
dotnet build src/Sunshine.csproj -v q || exit 1
(cd stubs/meeting-server && npm ci --silent --no-audit --no-fund) || exit 1
node stubs/meeting-server/server.js 8090 &
server=$!
trap 'kill $server' EXIT
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then
    mono Sunshine.exe
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono Sunshine.exe
fi
