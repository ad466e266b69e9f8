#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Receiver web site (059 + 078) as the GUIDE hosts web
# apps: a web root with Web.config, Global.asax, the views (Areas/...) and bin/ (the dlls of 059's
# bin/Debug, which holds Fenlalio.Receiver.Mvc and everything below it), served by fastcgi-mono-server4
# behind nginx on 127.0.0.1. `start` also runs the check: the home page (Core/Home/Default) answers, then one
# screen per controller (ProposalEdit, DocumentUploader, the receipt's general info, attachments and time-stamp
# displays, the signature details, the TSA test and tabs screens, the Logging area's report and warning pages)
# and the Logging area's ping of 010's Logging service.
# Needs: dotnet build of 059 (and 078) done, Debian packages nginx-light and mono-fastcgi-server4. Pages
# that call the Receiver services need them up: bash 025_FenlalioReceiverServicesImplemen/web/start.sh start.
# Settings: RECEIVER_SITE_WEB_PORT (default 8059), RECEIVER_SITE_FCGI_PORT (default 9059),
# RECEIVER_SITE_RUN_DIR (default /tmp/fenlalio-receiver-site), RECEIVER_SERVICES_URL (default
# http://127.0.0.1:8025/, the address of 025's start.sh), COMMONLIBRARY_SERVICES_URL (default
# http://127.0.0.1:8010/, the address of 010's start.sh: the Logging area and the error report),
# FENLALIO_PG_PORT (default 5432: the BT logs of the business transactions the TSA test screen runs here),
# RECEIVER_DATA_DIR (default /tmp/fenlalio-receiver-services/data, the data folder of 025's start.sh: the site
# reads the receiver's configuration (countries, procedures) and moves uploaded files to the repository there).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${RECEIVER_SITE_RUN_DIR:-/tmp/fenlalio-receiver-site}
WEB_PORT=${RECEIVER_SITE_WEB_PORT:-8059}
FCGI_PORT=${RECEIVER_SITE_FCGI_PORT:-9059}
SERVICES_URL=${RECEIVER_SERVICES_URL:-http://127.0.0.1:8025/}
COMMON_SERVICES_URL=${COMMONLIBRARY_SERVICES_URL:-http://127.0.0.1:8010/}
PG_PORT=${FENLALIO_PG_PORT:-5432}
RECEIVER_DATA=${RECEIVER_DATA_DIR:-/tmp/fenlalio-receiver-services/data}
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
  # One screen per controller, in one session (cookie jar), as Ajax requests so that an error shows as
  # the error panel's text: "method path element-id", the element the screen's answer must hold.
  local jar="$RUN/tmp/check-cookies" method url id
  rm -f "$jar"
  while read -r method url id; do
    page=$(curl -sS -X "$method" -b "$jar" -c "$jar" -H 'X-Requested-With: XMLHttpRequest' "${BASE_URL}${url}") \
      || { echo "check: ${url} did not answer" >&2; exit 1; }
    if echo "$page" | grep -q "id=\"$id\"" && ! echo "$page" | grep -q "Exception #"; then
      echo "check: ${url} answered (${id})"
    else
      echo "check: ${url} answered without ${id}: $(echo "$page" | sed -e 's/<[^>]*>/ /g' | tr -s ' \n' ' ' | cut -c1-400)" >&2; exit 1
    fi
  done <<'SCREENS'
GET Core/ProposalEdit/Index selCountry
GET Documents/DocumentUploader/Index txtHash1
POST Core/FenlalioReceiverReceiptGeneralInfoDisplay/Index frmGeneralMainForm_tabmTabsManager
GET Core/FenlalioReceiverReceiptAttachmentsInformationDisplay/Index grdDocumentsGrid
GET Core/FenlalioReceiverReceiptTimeStampInformationDisplay/Index txtTimeStampAuthority
GET SignatureDetail/SignatureDetail/Index frmDigitalSignatureDetailForm
GET Tsaproxy/TsaProviderTest/Index btnTestZip
GET Tsaproxy/Test_Tab/Index tabmTabsManager
GET Logging/SendReport/Index txtTitle1Gen
GET Logging/POTWarningPage/Index btnHomeGen
SCREENS
  # The digital signature detail popup closes itself when no document is named.
  page=$(curl -sS -b "$jar" -c "$jar" "${BASE_URL}Core/DigitalSignatureDetailSupport/Index")
  echo "$page" | grep -q "bPopup('close')" || { echo "check: Core/DigitalSignatureDetailSupport/Index did not close" >&2; exit 1; }
  echo "check: Core/DigitalSignatureDetailSupport/Index answered (closes without a document)"
  # The Logging area reaches 010's Logging service: an empty answer, or the error panel's text.
  page=$(curl -sS -b "$jar" -c "$jar" -H 'X-Requested-With: XMLHttpRequest' "${BASE_URL}Logging/Test/Ping?goToBE=true")
  [ -z "$(echo "$page" | tr -d '[:space:]')" ] || { echo "check: Logging/Test/Ping failed: $(echo "$page" | sed -e 's/<[^>]*>/ /g' | tr -s ' \n' ' ' | cut -c1-400)" >&2; exit 1; }
  echo "check: Logging/Test/Ping?goToBE=true reached the Logging service"
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Receiver.Web.dll" ] && [ -f "$PART/bin/Debug/Fenlalio.Receiver.Mvc.dll" ] \
    || { echo "start.sh: build 059 (with 078) first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp" "$RUN/data/MagicBucket" "$RECEIVER_DATA/Repository"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/Global.asax" "$RUN/root/"
  cp -r "$WEB/Areas" "$WEB/App_Data" "$WEB/Skins" "$RUN/root/"
  sed -e "s|@SERVICES_URL@|$SERVICES_URL|g" -e "s|@COMMON_SERVICES_URL@|$COMMON_SERVICES_URL|g" -e "s|@PG_PORT@|$PG_PORT|g" \
    -e "s|@RECEIVER_DATA@|$RECEIVER_DATA|g" -e "s|@BASE_URL@|$BASE_URL|g" -e "s|@ROOT@|$RUN/root|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: MagicBucket and LatePersist (../data/...) are taken relative to it.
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
