#!/usr/bin/env bash
# Builds the solution, starts PostgreSQL 15 and the gateway stand-in, runs the tests and stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
source ./services.sh

dotnet build Belnono.sln
trap stop_services EXIT
start_postgres
start_gateways

log=$(mktemp)
set +e
dotnet test Belnono.sln --no-build 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
set -e
# The closing line in the plain "N passed, N failed" form.
summary=$(grep -oE 'Failed: +[0-9]+, Passed: +[0-9]+, Skipped: +[0-9]+' "$log" | tail -n 1 | tr -dc '0-9 ' | tr -s ' ')
read -r failed passed skipped <<< "$summary"
echo "Tests: ${passed:-0} passed, ${failed:-0} failed, ${skipped:-0} skipped"
rm -f "$log"
exit "$status"
