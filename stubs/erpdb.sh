#!/usr/bin/env bash
# Stand-in for the Oracle ERP database: installs PostgreSQL when it is missing, starts it, creates the
# role and database of the User ID and Password in the workflow's connection string, and loads erp.sql.
# Safe to run twice.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v pg_lsclusters > /dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
read -r version cluster _ status _ < <(pg_lsclusters -h | head -n 1)
[ "$status" = online ] || pg_ctlcluster "$version" "$cluster" start
login=$(grep -o -m 1 'User ID=[^;"]*;Password=[^;"]*' ../src/*.cs | head -n 1)
user=${login#User ID=}
user=${user%%;*}
password=${login#*;Password=}
(cd / && runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -v user="$user" -v password="$password") <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'user') WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = :'user') \gexec
ALTER ROLE :"user" PASSWORD :'password';
SELECT format('CREATE DATABASE %I OWNER %I', :'user', :'user') WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = :'user') \gexec
SQL
PGPASSWORD=$password PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U "$user" -d "$user" -f erp.sql
