#!/usr/bin/env bash
# Installs PostgreSQL (Debian's postgresql), starts it on 127.0.0.1:5432 and (re)creates SyveRo's database
# "syvero" (owner syvero, password syvero) from 001_SyveRo/sql/usuarios.sql. Idempotent; run as root.
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
if ! dpkg -s postgresql >/dev/null 2>&1; then
  apt-get update
  apt-get install -y --no-install-recommends postgresql
fi
service postgresql start >/dev/null 2>&1 || pg_ctlcluster "$(ls /etc/postgresql | sort -V | tail -1)" main start
for i in $(seq 1 30); do su postgres -c "psql -qAtc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -q" <<'SQL'
DROP DATABASE IF EXISTS syvero WITH (FORCE);
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'syvero') THEN CREATE ROLE syvero LOGIN PASSWORD 'syvero'; END IF;
END $$;
CREATE DATABASE syvero OWNER syvero;
SQL
PGPASSWORD=syvero psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U syvero -d syvero -f 001_SyveRo/sql/usuarios.sql
echo "syvero: database ready at 127.0.0.1:5432"
