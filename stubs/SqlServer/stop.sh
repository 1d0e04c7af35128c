#!/usr/bin/env bash
# Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: stops the listener (by its pid file)
# and the private PostgreSQL cluster that start.sh started. "--listener-only" leaves PostgreSQL running.
set -uo pipefail
data=${LOYALTY_PGDATA:-/tmp/loyalty-pg}
port=${LOYALTY_SQL_PORT:-1433}
pidfile=/tmp/loyalty-sql-$port.pid
bin=/usr/lib/postgresql/15/bin

if [ -f "$pidfile" ]; then
  pid=$(cat "$pidfile")
  if [ -n "$pid" ] && grep -q SqlServer.dll "/proc/$pid/cmdline" 2>/dev/null; then
    kill "$pid" 2>/dev/null
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    kill -9 "$pid" 2>/dev/null
  fi
  rm -f "$pidfile"
fi
[ "${1:-}" = --listener-only ] && exit 0

if [ -s "$data/PG_VERSION" ]; then
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$bin/pg_ctl" -D "$data" -m fast -s stop 2>/dev/null
  else "$bin/pg_ctl" -D "$data" -m fast -s stop 2>/dev/null; fi
fi
exit 0
