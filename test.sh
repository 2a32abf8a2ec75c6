#!/bin/bash
# Builds the application and the tests, starts a fresh instance on test ports, runs the tests, stops it.
ROOT=$(cd "$(dirname "$0")" && pwd)
export TA_RUN=${TA_RUN:-$ROOT/.run-test} TA_HTTP_PORT=${TA_HTTP_PORT:-8090} TA_FCGI_PORT=${TA_FCGI_PORT:-9010} TA_PGPORT=${TA_PGPORT:-5434} TA_FRESH=1
export TA_BASE_URL="http://127.0.0.1:$TA_HTTP_PORT/" TA_DB="Host=127.0.0.1;Port=$TA_PGPORT;Database=ta;Username=ta;Password=ta"
"$ROOT/start.sh" || { "$ROOT/stop.sh"; exit 1; }
(cd "$ROOT/tests" && dotnet test -nologo "$@")
status=$?
"$ROOT/stop.sh" >/dev/null
exit $status
