#!/usr/bin/env bash
# Builds what changed, prepares the database, and serves the page through nginx + fastcgi-mono-server4.
set -euo pipefail
cd "$(dirname "$0")"
ROOT="$PWD"
RUN="$ROOT/run"
mkdir -p "$RUN/tmp"

# Incremental: builds only what changed since the last build.
dotnet build src/jsonstockvehiclewwexportcsv.csproj -nologo -v q
bash db/setup.sh jsonstock

# Stop what an earlier run of this project left running.
if [ -f "$RUN/nginx.pid" ]; then
   nginx -c "$ROOT/nginx.conf" -p "$RUN/" -s quit 2>/dev/null || true
   rm -f "$RUN/nginx.pid"
fi
if [ -f "$RUN/fastcgi.pid" ]; then
   kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
   rm -f "$RUN/fastcgi.pid"
fi

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() {
   for i in $(seq 1 60); do
      if [ "$2" = up ] && port_open "$1"; then return 0; fi
      if [ "$2" = down ] && ! port_open "$1"; then return 0; fi
      sleep 0.5
   done
   echo "port $1 not $2" >&2
   return 1
}
wait_port 9000 down
wait_port 8080 down

nohup fastcgi-mono-server4 /applications=/:"$ROOT/web" /socket=tcp:127.0.0.1:9000 \
   >"$RUN/fastcgi.log" 2>&1 </dev/null &
echo $! >"$RUN/fastcgi.pid"
nginx -c "$ROOT/nginx.conf" -p "$RUN/"

wait_port 9000 up || { cat "$RUN/fastcgi.log" >&2; exit 1; }
wait_port 8080 up
echo "http://localhost:8080/jsonstockvehiclewwexportcsv.aspx"
