#!/usr/bin/env bash
# Stops what scripts/start.sh started: nginx, fastcgi-mono-server4 and the SQL Server stand-in (pid files in run/).
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
for name in nginx fastcgi sqlserver smtpserver designersite; do
  f="$ROOT/run/$name.pid"
  [ -f "$f" ] || continue
  pid=$(cat "$f")
  if [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null; then
    kill -TERM "$pid" 2>/dev/null
    for ((i = 0; i < 50; i++)); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    kill -0 "$pid" 2>/dev/null && kill -KILL "$pid" 2>/dev/null
    echo "stopped $name ($pid)"
  fi
  rm -f "$f"
done
exit 0
