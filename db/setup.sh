#!/usr/bin/env bash
# Creates role jsonstock, database $1 (default jsonstock) and the tables. Run as root; idempotent.
set -euo pipefail
DB="${1:-jsonstock}"
cd "$(dirname "$0")/.."

if ! pg_lsclusters -h | grep -q '^15 \+main '; then
   pg_createcluster 15 main
fi
if ! pg_lsclusters -h | grep -q '^15 \+main .* online'; then
   pg_ctlcluster 15 main start
fi
for i in $(seq 1 30); do
   pg_isready -q -h localhost && break
   sleep 1
done
pg_isready -q -h localhost

q() { su postgres -c "psql -X -qtA -v ON_ERROR_STOP=1" <<<"$1"; }
if [ "$(q "SELECT 1 FROM pg_roles WHERE rolname = 'jsonstock'")" != "1" ]; then
   q "CREATE ROLE jsonstock LOGIN PASSWORD 'jsonstock'"
fi
if [ "$(q "SELECT 1 FROM pg_database WHERE datname = '$DB'")" != "1" ]; then
   q "CREATE DATABASE \"$DB\" OWNER jsonstock"
fi

PGPASSWORD=jsonstock PGOPTIONS="-c client_min_messages=warning" psql -X -q -h localhost -U jsonstock -d "$DB" -v ON_ERROR_STOP=1 -f db/schema.sql
echo "database $DB ready"
