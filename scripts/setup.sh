#!/usr/bin/env bash
# Installs what Radar needs here (Mono, Xvfb, PostgreSQL) where it is missing, starts PostgreSQL and
# creates the radar database (the host's) and the radar_test database (the tests') from src/Database/radar.sql.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth postgresql >/dev/null
fi

version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main start 2>/dev/null || true
until pg_isready -q; do sleep 1; done

psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ "$(psql_admin "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'radar'\"")" = 1 ] || psql_admin "-c \"CREATE ROLE radar LOGIN PASSWORD 'radar'\""
for database in radar radar_test; do
    [ "$(psql_admin "-c \"SELECT 1 FROM pg_database WHERE datname = '$database'\"")" = 1 ] || psql_admin "-c \"CREATE DATABASE $database OWNER radar\""
    PGPASSWORD=radar psql -h localhost -U radar -d "$database" -v ON_ERROR_STOP=1 -q -f src/Database/radar.sql
done
