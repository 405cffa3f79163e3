#!/usr/bin/env bash
# Installs Firebird 3 (Debian's firebird3.0-server), starts it on 127.0.0.1 and (re)creates the FotonX
# database from 008_LaudosData/sql/fotonx.sql. Idempotent; run as root. SYSDBA's password: masterkey.
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
SENHA=masterkey
BASE=/var/lib/firebird/3.0/data/fotonx.fdb
if ! dpkg -s firebird3.0-server >/dev/null 2>&1; then
  echo "firebird3.0-server shared/firebird/sysdba_password/first_install password $SENHA" | debconf-set-selections
  echo "firebird3.0-server shared/firebird/sysdba_password/new_password password $SENHA" | debconf-set-selections
  apt-get update
  apt-get install -y --no-install-recommends firebird3.0-server firebird3.0-utils
fi
CONF=/etc/firebird/3.0/firebird.conf
espera() { for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && return; sleep 1; done; }
# Srp with wire encryption is what the .NET client speaks; listen on loopback.
if ! grep -q '^RemoteBindAddress = 127.0.0.1' "$CONF"; then
  sed -i -e '/^ *AuthServer *=/d' -e '/^ *WireCrypt *=/d' -e '/^ *RemoteBindAddress *=/d' "$CONF"
  printf 'AuthServer = Srp\nWireCrypt = Enabled\nRemoteBindAddress = 127.0.0.1\n' >> "$CONF"
  service firebird3.0 stop >/dev/null 2>&1 || true
fi
service firebird3.0 start >/dev/null 2>&1 || /usr/sbin/fbguard -daemon -forever
espera
# The SYSDBA password in the security database, whatever debconf did.
if ! fbsvcmgr 127.0.0.1:service_mgr -user SYSDBA -password "$SENHA" -info_server_version >/dev/null 2>&1; then
  service firebird3.0 stop >/dev/null 2>&1 || true
  echo "create or alter user SYSDBA password '$SENHA' using plugin Srp; commit;" |
    isql-fb -q -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb >/dev/null
  chown firebird:firebird /var/lib/firebird/3.0/system/security3.fdb
  service firebird3.0 start >/dev/null 2>&1 || /usr/sbin/fbguard -daemon -forever
  espera
fi
if [ -f "$BASE" ]; then
  echo "drop database;" | isql-fb -q -user SYSDBA -password "$SENHA" "127.0.0.1:$BASE" || rm -f "$BASE"
fi
{ echo "create database '127.0.0.1:$BASE' user 'SYSDBA' password '$SENHA' default character set ISO8859_1;"
  cat 008_LaudosData/sql/fotonx.sql; } | isql-fb -q -bail -user SYSDBA -password "$SENHA"
echo "fotonx: $BASE ready"
