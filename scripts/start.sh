#!/usr/bin/env bash
# Starts the Radar host on the radar database: commands are read from standard input (see README.md).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build examples/RadarHost/RadarHost.csproj -v q -nologo >&2
exec xvfb-run -a mono examples/RadarHost/bin/Debug/net48/RadarHost.exe "$@"
