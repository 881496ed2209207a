#!/usr/bin/env bash
# Starts the back end: builds what is not built, then the SQL Server stand-in (127.0.0.1:14330),
# fastcgi-mono-server4 on web/ (127.0.0.1:9070) and nginx on http://127.0.0.1:8080/.
# Stays in the foreground; Ctrl-C ends all three. `start.sh --background` returns once the stack
# answers and leaves it running; scripts/stop.sh ends it. Pid files and logs go to run/.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
RUN="$ROOT/run"
BACKGROUND=0
[ "${1:-}" = "--background" ] && BACKGROUND=1

# Waits until a TCP port on 127.0.0.1 accepts, or fails after $3 seconds while pid $2 lives.
wait_port() {
  local port=$1 pid=$2 secs=$3 i
  for ((i = 0; i < secs * 5; i++)); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then return 0; fi
    kill -0 "$pid" 2>/dev/null || { echo "start.sh: process $pid ended before port $port opened" >&2; return 1; }
    sleep 0.2
  done
  echo "start.sh: port $port did not open within $secs s" >&2
  return 1
}

bash "$ROOT/scripts/stop.sh" >/dev/null 2>&1 || true
mkdir -p "$RUN/nginx"
# Whatever was started goes down again if the start fails (and, in the foreground, at the end).
trap 'bash "$ROOT/scripts/stop.sh" || true' EXIT

echo "Building Ixmefen.Web.csproj ..."
dotnet build "$ROOT/Ixmefen.Web.csproj" -v q -nologo

export MONO_IOMAP=all

# 1. The SQL Server stand-in (stubs/SqlServer), on a fresh SQLite file.
if [ -f "$ROOT/stubs/SqlServer/SqlServer.csproj" ]; then
  echo "Building stubs/SqlServer ..."
  dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -c Release -o "$RUN/sqlserver" -v q -nologo
  rm -f "$RUN/db.sqlite"
  dotnet "$RUN/sqlserver/SqlServer.dll" 14330 "$RUN/db.sqlite" "$ROOT/db/schema.sql" "$ROOT/db/data.sql" \
    >"$RUN/sqlserver.log" 2>&1 </dev/null &
  echo $! >"$RUN/sqlserver.pid"
  wait_port 14330 "$(cat "$RUN/sqlserver.pid")" 120 || { cat "$RUN/sqlserver.log" >&2; exit 1; }
else
  echo "stubs/SqlServer/SqlServer.csproj not there yet: no database."
fi

# The SMTP stand-in (stubs/SmtpServer) on 127.0.0.1:2525, which web/config/email.config names; messages go to run/mail/.
dotnet build "$ROOT/stubs/SmtpServer/SmtpServer.csproj" -c Release -o "$RUN/smtpserver" -v q -nologo
dotnet "$RUN/smtpserver/SmtpServer.dll" 2525 "$RUN/mail" >"$RUN/smtpserver.log" 2>&1 </dev/null &
echo $! >"$RUN/smtpserver.pid"

# The designer-site stand-in (stubs/DesignerSite) on 127.0.0.1:8091, which Web_FormPublishUrl of web/Web.config names.
dotnet build "$ROOT/stubs/DesignerSite/DesignerSite.csproj" -c Release -o "$RUN/designersite" -v q -nologo
dotnet "$RUN/designersite/DesignerSite.dll" 8091 >"$RUN/designersite.log" 2>&1 </dev/null &
echo $! >"$RUN/designersite.pid"

# 2. ASP.NET: fastcgi-mono-server4 serving web/ as /.
fastcgi-mono-server4 --applications="/:$ROOT/web" --socket=tcp:127.0.0.1:9070 \
  --printlog --loglevels=Standard >"$RUN/fastcgi.log" 2>&1 </dev/null &
echo $! >"$RUN/fastcgi.pid"
wait_port 9070 "$(cat "$RUN/fastcgi.pid")" 60 || { cat "$RUN/fastcgi.log" >&2; exit 1; }

# 3. nginx on 127.0.0.1:8080 (its own config, pid and logs under run/).
nginx -p "$ROOT/" -c scripts/nginx.conf -e run/nginx-error.log >"$RUN/nginx.log" 2>&1 </dev/null &
echo $! >"$RUN/nginx.pid"
wait_port 8080 "$(cat "$RUN/nginx.pid")" 30 || { cat "$RUN/nginx-error.log" >&2; exit 1; }

# Wait for ASP.NET's first answer (the application starts on the first request).
for ((i = 0; i < 300; i++)); do
  code=$(curl -s -o /dev/null -w '%{http_code}' --max-time 60 http://127.0.0.1:8080/ || true)
  case "$code" in 000|502|503|504) sleep 0.5 ;; *) break ;; esac
done
case "$code" in 000|502|503|504) echo "start.sh: ASP.NET does not answer (HTTP $code); see run/fastcgi.log" >&2; exit 1 ;; esac
echo "Ixmefen is up on http://127.0.0.1:8080/"

if [ "$BACKGROUND" = 1 ]; then trap - EXIT; exit 0; fi

trap 'echo; echo "Stopping ..."; exit 0' INT TERM
echo "Press Ctrl-C to stop."
FASTCGI_PID=$(cat "$RUN/fastcgi.pid") NGINX_PID=$(cat "$RUN/nginx.pid")
while kill -0 "$FASTCGI_PID" 2>/dev/null && kill -0 "$NGINX_PID" 2>/dev/null; do
  sleep 1 & wait $!
done
echo "start.sh: a server ended; see run/*.log" >&2
exit 1
