#!/usr/bin/env bash
# Stops the web host that scripts/start-host.sh started (same HOST_PORT / HOST_DIR).
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PORT=${HOST_PORT:-8380}
H=${HOST_DIR:-$ROOT/.host/$PORT}
for f in "$H/nginx.pid" "$H/fastcgi.pid"; do
  if [ -s "$f" ]; then
    pid=$(cat "$f")
    kill "$pid" 2>/dev/null && for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
    kill -9 "$pid" 2>/dev/null
    rm -f "$f"
  fi
done
exit 0
