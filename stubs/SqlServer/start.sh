#!/usr/bin/env bash
# Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: brings up a private PostgreSQL cluster,
# creates the database "loyalty", loads compat.sql, the host's tables and the add-on's scripts, and starts the listener.
# Environment: LOYALTY_PGDATA (/tmp/loyalty-pg), LOYALTY_PGPORT (54329), LOYALTY_SQL_PORT (1433), LOYALTY_DB (loyalty).
# Installs nothing: PostgreSQL 15 and the .NET SDK must be there (.ci/run installs the Debian packages).
set -euo pipefail
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
root=$(cd "$here/../.." && pwd)
data=${LOYALTY_PGDATA:-/tmp/loyalty-pg}
pgport=${LOYALTY_PGPORT:-54329}
port=${LOYALTY_SQL_PORT:-1433}
db=${LOYALTY_DB:-loyalty}
bin=/usr/lib/postgresql/15/bin
pidfile=/tmp/loyalty-sql-$port.pid
log=/tmp/loyalty-sql-$port.log
export DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1 PGCLIENTENCODING=UTF8 PGOPTIONS="-c client_min_messages=warning"

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_() { psql -X -q -v ON_ERROR_STOP=1 -h /tmp -p "$pgport" -U postgres "$@"; }

# An earlier listener on this port goes first (it holds connections to the database that is about to be dropped).
"$here/stop.sh" --listener-only

if [ ! -s "$data/PG_VERSION" ]; then
  if [ "$(id -u)" = 0 ]; then install -d -o postgres -g postgres -m 700 "$data"; else install -d -m 700 "$data"; fi
  as_pg "$bin/initdb" -D "$data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 --no-sync >/dev/null
fi
if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  as_pg "$bin/pg_ctl" -D "$data" -l "$data/log" -w -s \
    -o "-p $pgport -k /tmp -c listen_addresses=127.0.0.1 -c fsync=off" start
fi

psql_ -d postgres -c "DROP DATABASE IF EXISTS \"$db\" WITH (FORCE)" -c "CREATE DATABASE \"$db\""
for f in stubs/SqlServer/compat.sql \
         stubs/InsERT/Host/Host.sql \
         elmeTia.Utilities/Scripts/elmeTiaUtilities.sql \
         elmeTia.Product/Scripts/Product.sql \
         ProgramLojalnosciowyModel/Scripts/ProgramLojalnosciowyS.sql \
         ProgramLojalnosciowyModel/Scripts/LoyaltyProgramSubS.sql \
         ProgramLojalnosciowyModel/Scripts/ProgramLojalnosciowyInsertyS.sql; do
  if [ -f "$root/$f" ]; then
    echo "loading $f"
    psql_ -d "$db" -f "$root/$f" || { echo "start.sh: $f failed" >&2; exit 1; }
  fi
done

out=$here/bin/run
dll=$out/SqlServer.dll
if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
  dotnet build "$here/SqlServer.csproj" -c Release -o "$out" -v q -nologo >/dev/null || {
    echo "start.sh: building the listener failed" >&2; dotnet build "$here/SqlServer.csproj" -c Release -o "$out" -v q -nologo; exit 1; }
fi

nohup dotnet "$dll" --port "$port" --pg "Host=127.0.0.1;Port=$pgport;Username=postgres;Database=$db" >"$log" 2>&1 &
echo $! >"$pidfile"
for _ in $(seq 1 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    echo "SQL Server stand-in on 127.0.0.1:$port (pid $(cat "$pidfile"), log $log), PostgreSQL on 127.0.0.1:$pgport, database $db"
    exit 0
  fi
  kill -0 "$(cat "$pidfile")" 2>/dev/null || break
  sleep 0.2
done
echo "start.sh: the listener did not come up; its log:" >&2
cat "$log" >&2
exit 1
