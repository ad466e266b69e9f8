#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Translator web application (079) as the GUIDE hosts
# web apps: a web root with Web.config, Global.asax (the routes), DirectoryInformation.xml and bin/ (the
# dlls of 079's bin/Debug), served by fastcgi-mono-server4 behind nginx on 127.0.0.1. `start` also runs
# the check: Test/Stats answers, and Test/Ping?goToBE=true answers through the Translator services.
# Needs: dotnet build of 079 done, Debian packages nginx-light and mono-fastcgi-server4, and the
# Translator services up for the pages that call them: bash 068_FenlalioTranslatorServicesImplem/web/start.sh start.
# Settings: TRANSLATOR_SITE_WEB_PORT (default 8079), TRANSLATOR_SITE_FCGI_PORT (default 9079),
# TRANSLATOR_SITE_RUN_DIR (default /tmp/fenlalio-translator-site), TRANSLATOR_SERVICES_URL (default
# http://127.0.0.1:8068/, the address of 068's start.sh).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${TRANSLATOR_SITE_RUN_DIR:-/tmp/fenlalio-translator-site}
WEB_PORT=${TRANSLATOR_SITE_WEB_PORT:-8079}
FCGI_PORT=${TRANSLATOR_SITE_FCGI_PORT:-9079}
SERVICES_URL=${TRANSLATOR_SERVICES_URL:-http://127.0.0.1:8068/}
BASE_URL="http://127.0.0.1:$WEB_PORT/"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  sleep 1
  rm -rf "$RUN"
}

check() {
  local page
  page=$(curl -fsS "${BASE_URL}Test/Stats") || { echo "check: Test/Stats did not answer" >&2; exit 1; }
  echo "$page" | grep -q "Sessions:" || { echo "check: Test/Stats answered: $page" >&2; exit 1; }
  echo "check: ${BASE_URL}Test/Stats answered"
  curl -fsS -o /dev/null "${BASE_URL}Test/Ping?goToBE=true" \
    || { echo "check: Test/Ping?goToBE=true failed (are the Translator services up at $SERVICES_URL?)" >&2; exit 1; }
  echo "check: ${BASE_URL}Test/Ping?goToBE=true answered through the Translator services"
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Translator.Mvc.Core.dll" ] || { echo "start.sh: build 079 first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/Global.asax" "$WEB/DirectoryInformation.xml" "$RUN/root/"
  sed -e "s|@SERVICES_URL@|$SERVICES_URL|g" -e "s|@SITE_URL@|$BASE_URL|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: DirectoryInformation.xml is taken relative to it.
  (cd "$RUN/root" && exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    if curl -fsS -o /dev/null "${BASE_URL}Test/Stats" 2>/dev/null; then break; fi
    sleep 2
  done
  echo "start.sh: Translator web application up: ${BASE_URL}"
  check
}

case "${1:-}" in
  start) start ;;
  check) check ;;
  stop) stop ;;
  *) echo "usage: bash web/start.sh start|check|stop" >&2; exit 2 ;;
esac
