#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Receiver web site (059 + 078) as the GUIDE hosts web
# apps: a web root with Web.config, Global.asax, the views (Areas/...) and bin/ (the dlls of 059's
# bin/Debug, which holds Fenlalio.Receiver.Mvc and everything below it), served by fastcgi-mono-server4
# behind nginx on 127.0.0.1. `start` also runs the check: the home page (Core/Home/Default) answers.
# Needs: dotnet build of 059 (and 078) done, Debian packages nginx-light and mono-fastcgi-server4. Pages
# that call the Receiver services need them up: bash 025_FenlalioReceiverServicesImplemen/web/start.sh start.
# Settings: RECEIVER_SITE_WEB_PORT (default 8059), RECEIVER_SITE_FCGI_PORT (default 9059),
# RECEIVER_SITE_RUN_DIR (default /tmp/fenlalio-receiver-site), RECEIVER_SERVICES_URL (default
# http://127.0.0.1:8025/, the address of 025's start.sh).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${RECEIVER_SITE_RUN_DIR:-/tmp/fenlalio-receiver-site}
WEB_PORT=${RECEIVER_SITE_WEB_PORT:-8059}
FCGI_PORT=${RECEIVER_SITE_FCGI_PORT:-9059}
SERVICES_URL=${RECEIVER_SERVICES_URL:-http://127.0.0.1:8025/}
BASE_URL="http://127.0.0.1:$WEB_PORT/"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  sleep 1
  rm -rf "$RUN"
}

check() {
  local page
  page=$(curl -fsS "${BASE_URL}") || { echo "check: the home page did not answer" >&2; exit 1; }
  if echo "$page" | grep -q "Fenlalio Receiver"; then
    echo "check: ${BASE_URL} answered the home page"
  else
    echo "check: ${BASE_URL} answered, but not with the home page" >&2; exit 1
  fi
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Receiver.Web.dll" ] && [ -f "$PART/bin/Debug/Fenlalio.Receiver.Mvc.dll" ] \
    || { echo "start.sh: build 059 (with 078) first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp" "$RUN/data/MagicBucket" "$RUN/data/Repository"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/Global.asax" "$RUN/root/"
  cp -r "$WEB/Areas" "$WEB/App_Data" "$WEB/Skins" "$RUN/root/"
  sed -e "s|@SERVICES_URL@|$SERVICES_URL|g" -e "s|@BASE_URL@|$BASE_URL|g" -e "s|@ROOT@|$RUN/root|g" \
    "$WEB/Web.config" > "$RUN/root/Web.config"
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: MagicBucket and Repository (../data/...) are taken relative to it.
  # MONO_IOMAP lets the upload screens' '\\'-joined paths resolve.
  (cd "$RUN/root" && MONO_IOMAP=all exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    if curl -fsS -o /dev/null "${BASE_URL}" 2>/dev/null; then break; fi
    sleep 2
  done
  echo "start.sh: Receiver web site up: ${BASE_URL}"
  check
}

case "${1:-}" in
  start) start ;;
  check) check ;;
  stop) stop ;;
  *) echo "usage: bash web/start.sh start|check|stop" >&2; exit 2 ;;
esac
