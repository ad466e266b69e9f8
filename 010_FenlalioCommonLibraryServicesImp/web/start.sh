#!/bin/bash
# Starts (start), checks (check) or stops (stop) the common WCF services (010) as the GUIDE hosts services:
# a web root with Web.config, <Module>/<Module>Service.svc for Administration, AppProfiles, Batchinput,
# Common, Communications, Configuration, Documents, Importexport, Logging, Messages, Security, Selfmonitoring, Tests,
# Vortalreceiver, Alerts, Archive, Businesscards, Certificatekb, Events, Globalsearch, Indexing, Querybuilder,
# Signaturedetail and Taskscheduler, and bin/ (the dlls
# of 010's bin/Debug), served by fastcgi-mono-server4 behind nginx on 127.0.0.1. `start` also runs the check:
# Ping on every service, then ImpExpConfigSave and ImpExpConfigSearch through ImportexportServiceClient and
# FileBaseConfigurationsGetAll through CommonServiceClient.
# The service locator (Web.config) hands out the Translator entities' LanguageService, UserService and
# CompanyService: bin/ also gets 055's bin/Debug dlls that 010's lacks.
# Needs: dotnet build of 010 and 055 done, Debian packages nginx-light and mono-fastcgi-server4, the database of
# database/setup.sh (schemas 09_importexport.sql, 09_common.sql, 55_translator.sql, 56_validation_messages.sql).
# Settings: COMMONLIBRARY_WEB_PORT (default 8010), COMMONLIBRARY_FCGI_PORT (default 9010),
# COMMONLIBRARY_RUN_DIR (default /tmp/fenlalio-commonlibrary-services), FENLALIO_PG_PORT (default 5432).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
TRANSLATOR_ENTITIES=$(dirname "$PART")/055_FenlalioTranslatorEntitiesCore
RUN=${COMMONLIBRARY_RUN_DIR:-/tmp/fenlalio-commonlibrary-services}
WEB_PORT=${COMMONLIBRARY_WEB_PORT:-8010}
FCGI_PORT=${COMMONLIBRARY_FCGI_PORT:-9010}
PG_PORT=${FENLALIO_PG_PORT:-5432}
BASE_URL="http://127.0.0.1:$WEB_PORT/"
SERVICES="Administration AppProfiles Batchinput Common Communications Configuration Documents Importexport Logging Messages Security Selfmonitoring Tests Vortalreceiver Alerts Archive Businesscards Certificatekb Events Globalsearch Indexing Querybuilder Signaturedetail Taskscheduler"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  sleep 1
  rm -rf "$RUN"
}

check() {
  mkdir -p "$RUN/check"
  mcs -nologo -out:"$RUN/check/CommonLibraryServicesCheck.exe" -r:System.ServiceModel -r:System.Runtime.Serialization \
    -r:"$RUN/root/bin/Fenlalio.CommonLibrary.dll" -r:"$RUN/root/bin/Fenlalio.CommonLibrary.Services.Contracts.dll" \
    "$WEB/check/CommonLibraryServicesCheck.cs"
  cp "$RUN"/root/bin/*.dll "$RUN/check/"
  sed "s|@BASE_URL@|$BASE_URL|" "$WEB/check/CommonLibraryServicesCheck.exe.config" > "$RUN/check/CommonLibraryServicesCheck.exe.config"
  (cd "$RUN/check" && mono CommonLibraryServicesCheck.exe)
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.CommonLibrary.Services.Implementation.dll" ] || { echo "start.sh: build 010 first" >&2; exit 1; }
  [ -f "$TRANSLATOR_ENTITIES/bin/Debug/Fenlalio.Translator.Entities.Core.dll" ] || { echo "start.sh: build 055 first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp -n "$TRANSLATOR_ENTITIES"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/EventTypeMapping.xml" "$RUN/root/"
  cp -r "$WEB/Resources" "$RUN/root/"
  sed "s|Port=5432;|Port=$PG_PORT;|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  local d
  for d in $SERVICES; do mkdir -p "$RUN/root/$d"; cp "$WEB/$d"/*.svc "$RUN/root/$d/"; done
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: EventTypeMappingFile and LatePersistFolder are taken relative to it.
  (cd "$RUN/root" && exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    if curl -fsS -o /dev/null "${BASE_URL}Importexport/ImportexportService.svc?wsdl" 2>/dev/null; then break; fi
    sleep 2
  done
  echo "start.sh: common services up: ${BASE_URL}<Module>/<Module>Service.svc for $SERVICES"
  check
}

case "${1:-}" in
  start) start ;;
  check) check ;;
  stop) stop ;;
  *) echo "usage: bash web/start.sh start|check|stop" >&2; exit 2 ;;
esac
