#!/usr/bin/env bash
# Installs what is missing, starts the database, builds Radar and runs its tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
set +e
xvfb-run -a dotnet test tests/Radar.Tests 2>&1 | tee /tmp/radar-test.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E "(Passed|Failed)! +- Failed: +[0-9]+, Passed: +[0-9]+" /tmp/radar-test.log | tail -1)
[ -n "$summary" ] && echo "$(sed -E 's/.*Passed: +([0-9]+).*/\1/' <<<"$summary") passed, $(sed -E 's/.*Failed: +([0-9]+),.*/\1/' <<<"$summary") failed"
exit "$status"
