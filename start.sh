#!/usr/bin/env bash
# Builds the solution, starts PostgreSQL 15 and the gateway stand-in, then serves the web program
# on http://127.0.0.1:5080 until it is stopped; on exit it stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
source ./services.sh

dotnet build Belnono.sln
trap stop_services EXIT
start_postgres
start_gateways
cd src/belnono
dotnet bin/Debug/net10.0/belnono.dll --urls http://127.0.0.1:5080
