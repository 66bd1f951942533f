#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server: starts PostgreSQL if it is down, creates the login role and the databases
# (listed in stubs/SqlServer/databases, plus any given as arguments), builds the stand-in if needed and starts it
# in the background on 127.0.0.1, port $SQLSERVER_PORT (1433 by default), then waits until it accepts connections.
# Running it again is harmless. Log: $SQLSERVER_LOG (default /tmp/sqlserver-stand-in.log); the process id is
# written to /tmp/sqlserver-stand-in-PORT.pid (stop it with: kill "$(cat /tmp/sqlserver-stand-in-1433.pid)").
set -euo pipefail
cd "$(dirname "$0")"
port="${SQLSERVER_PORT:-1433}"
log="${SQLSERVER_LOG:-/tmp/sqlserver-stand-in.log}"
role=sqlserver
password=sqlserver
export SQLSERVER_POSTGRES="Host=127.0.0.1;Port=5432;Username=$role;Password=$password"
# One start at a time: the others wait, then find everything in place.
exec 9> /tmp/sqlserver-stand-in.lock
flock 9

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if ! listening 5432; then
    pg_ctlcluster 15 main start 9>&-
    for _ in $(seq 50); do listening 5432 && break; sleep 0.2; done
fi
psql_() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
psql_ -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$role') THEN CREATE ROLE $role LOGIN SUPERUSER PASSWORD '$password'; END IF; END \$\$"
for db in $(grep -v '^#' databases) "$@"; do
    if [ -z "$(psql_ -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
        psql_ -c "CREATE DATABASE \"$db\" OWNER $role"
    fi
done

if listening "$port"; then exit 0; fi
exe=bin/Release/net48/SqlServer.exe
if [ ! -f "$exe" ] || [ -n "$(find . -name '*.cs' -newer "$exe" -o -name '*.csproj' -newer "$exe")" ]; then
    dotnet build SqlServer.csproj -c Release -nologo -v q > "$log.build" || { cat "$log.build"; exit 1; }
fi
nohup mono "$exe" "$port" > "$log" 2>&1 9>&- &
echo $! > "/tmp/sqlserver-stand-in-$port.pid"
for _ in $(seq 100); do listening "$port" && exit 0; sleep 0.2; done
echo "the SQL Server stand-in did not start; see $log" >&2
cat "$log" >&2
exit 1
