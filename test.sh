#!/usr/bin/env bash
# Installe ce qui manque, prépare la base, construit la solution et passe les tests sous Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
./prepare.sh
xvfb-run -a dotnet test tests/Vega.Tests
