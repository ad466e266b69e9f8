#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Translator WCF services (068) as the GUIDE hosts
# services: a web root with Web.config, Core/CoreService.svc, Common/CommonService.svc, Globalsearch/GlobalsearchService.svc,
# Tests/TestsService.svc and bin/ (the dlls of 068's bin/Debug), served by fastcgi-mono-server4 behind
# nginx on 127.0.0.1. `start` also runs the check: Ping and GetAllLanguages through CoreServiceClient, Ping
# through the Common service's CommonServiceClient.
# Needs: dotnet build of 068 done, Debian packages nginx-light and mono-fastcgi-server4, the database of
# database/setup.sh (schema 55_translator.sql).
# Settings: TRANSLATOR_WEB_PORT (default 8068), TRANSLATOR_FCGI_PORT (default 9068),
# TRANSLATOR_RUN_DIR (default /tmp/fenlalio-translator-services), FENLALIO_PG_PORT (default 5432).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${TRANSLATOR_RUN_DIR:-/tmp/fenlalio-translator-services}
WEB_PORT=${TRANSLATOR_WEB_PORT:-8068}
FCGI_PORT=${TRANSLATOR_FCGI_PORT:-9068}
PG_PORT=${FENLALIO_PG_PORT:-5432}
BASE_URL="http://127.0.0.1:$WEB_PORT/"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  sleep 1
  rm -rf "$RUN"
}

check() {
  mkdir -p "$RUN/check"
  mcs -nologo -out:"$RUN/check/TranslatorServicesCheck.exe" -r:System.ServiceModel -r:System.Runtime.Serialization \
    -r:"$RUN/root/bin/Fenlalio.CommonLibrary.dll" -r:"$RUN/root/bin/Fenlalio.Translator.Services.Contracts.dll" \
    "$WEB/check/TranslatorServicesCheck.cs"
  cp "$RUN"/root/bin/*.dll "$RUN/check/"
  sed "s|@BASE_URL@|$BASE_URL|" "$WEB/check/TranslatorServicesCheck.exe.config" > "$RUN/check/TranslatorServicesCheck.exe.config"
  (cd "$RUN/check" && mono TranslatorServicesCheck.exe)
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Translator.Services.Implementation.dll" ] || { echo "start.sh: build 068 first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/EventTypeMapping.xml" "$RUN/root/"
  sed "s|Port=5432;|Port=$PG_PORT;|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  local d
  for d in Core Common Globalsearch Tests; do mkdir -p "$RUN/root/$d"; cp "$WEB/$d"/*.svc "$RUN/root/$d/"; done
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: EventTypeMappingFile and LatePersistFolder are taken relative to it.
  (cd "$RUN/root" && exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    if curl -fsS -o /dev/null "${BASE_URL}Core/CoreService.svc?wsdl" 2>/dev/null; then break; fi
    sleep 2
  done
  echo "start.sh: Translator services up: ${BASE_URL}Core/CoreService.svc, Common/CommonService.svc, Globalsearch/GlobalsearchService.svc, Tests/TestsService.svc"
  check
}

case "${1:-}" in
  start) start ;;
  check) check ;;
  stop) stop ;;
  *) echo "usage: bash web/start.sh start|check|stop" >&2; exit 2 ;;
esac
