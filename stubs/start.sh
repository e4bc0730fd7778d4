#!/usr/bin/env bash
# Serves the link list of stubs/links/ on this machine and starts the built program against it.
cd "$(dirname "$0")/links" || exit 1
python3 -m http.server 8765 --bind 127.0.0.1 >/dev/null 2>&1 &
trap 'kill $!' EXIT
sleep 1
DALDADOR_LINK_URL=http://127.0.0.1:8765/links.txt mono ../../src/bin/Debug/net48/DaldaDor.exe
