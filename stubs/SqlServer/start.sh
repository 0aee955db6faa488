#!/usr/bin/env bash
# Starts the stand-in for Microsoft SQL Server: PostgreSQL (Debian's cluster, with the role the
# stand-in uses) and the TDS listener on 127.0.0.1:${SQLSERVER_STANDIN_PORT:-1433}, in the background.
# Installs nothing: PostgreSQL must be installed (apt-get install postgresql).
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"
port="${SQLSERVER_STANDIN_PORT:-1433}"

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if listening "$port"; then exit 0; fi

ver="$(ls /etc/postgresql | sort -V | tail -1)"
pg_ctlcluster "$ver" main start 2>/dev/null || true
for _ in $(seq 1 60); do listening 5432 && break; sleep 0.5; done
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -c \
  "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sqlstandin') THEN CREATE ROLE sqlstandin LOGIN SUPERUSER PASSWORD 'sqlstandin'; END IF; END \$\$;" >/dev/null

dll="$dir/bin/Debug/SqlServer.StandIn.dll"
[ -f "$dll" ] || dotnet build "$dir/SqlServer.csproj" -nologo -v q >/dev/null
nohup dotnet "$dll" --port "$port" >"${TMPDIR:-/tmp}/sqlserver-standin.log" 2>&1 &
for _ in $(seq 1 120); do
  if listening "$port"; then exit 0; fi
  sleep 0.5
done
echo "the SQL Server stand-in did not start; see ${TMPDIR:-/tmp}/sqlserver-standin.log" >&2
exit 1
