#!/usr/bin/env bash
# Démarre VEGA : ./start.sh [--open "Menu|Entrée"]
set -euo pipefail
cd "$(dirname "$0")"
./prepare.sh >/dev/null
PROGRAMME=stubs/VEGABoite/bin/Debug/net48/VEGABoite.exe
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$PROGRAMME" "$@"
else
    exec xvfb-run -a mono "$PROGRAMME" "$@"
fi
