#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Translator web application (079) as the GUIDE hosts
# web apps: a web root with Web.config, Global.asax (the routes), DirectoryInformation.xml and bin/ (the
# dlls of 079's bin/Debug), the views (Areas/...) and skins, served by fastcgi-mono-server4 behind nginx on
# 127.0.0.1. `start` also runs the check: signed in through the stand-in sign-in (a cookie jar keeps the
# session), Core/Test/Stats answers, Core/Test/Ping?goToBE=true answers through the Translator services,
# and one screen of each controller opens.
# Needs: dotnet build of 079 done, Debian packages nginx-light and mono-fastcgi-server4, and the
# Translator services up for the pages that call them: bash 068_FenlalioTranslatorServicesImplem/web/start.sh start,
# and the common services, told of the application's start: bash 010_FenlalioCommonLibraryServicesImp/web/start.sh start.
# Settings: TRANSLATOR_SITE_WEB_PORT (default 8079), TRANSLATOR_SITE_FCGI_PORT (default 9079),
# TRANSLATOR_SITE_RUN_DIR (default /tmp/fenlalio-translator-site), TRANSLATOR_SERVICES_URL (default
# http://127.0.0.1:8068/, the address of 068's start.sh), COMMONLIBRARY_SERVICES_URL (default
# http://127.0.0.1:8010/, the address of 010's start.sh).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${TRANSLATOR_SITE_RUN_DIR:-/tmp/fenlalio-translator-site}
WEB_PORT=${TRANSLATOR_SITE_WEB_PORT:-8079}
FCGI_PORT=${TRANSLATOR_SITE_FCGI_PORT:-9079}
SERVICES_URL=${TRANSLATOR_SERVICES_URL:-http://127.0.0.1:8068/}
COMMONLIBRARY_URL=${COMMONLIBRARY_SERVICES_URL:-http://127.0.0.1:8010/}
BASE_URL="http://127.0.0.1:$WEB_PORT/"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  sleep 1
  rm -rf "$RUN"
}

check() {
  local jar="$RUN/check-cookies.txt" page
  rm -f "$jar"
  # The first request has no session: the stand-in sign-in signs it in and sends it back (-L), the
  # cookie jar keeps the sign-in and session cookies for the requests after it.
  page=$(curl -fsSL -c "$jar" -b "$jar" "${BASE_URL}Core/Test/Stats") || { echo "check: Core/Test/Stats did not answer" >&2; exit 1; }
  echo "$page" | grep -q "Sessions:" || { echo "check: Core/Test/Stats answered: $page" >&2; exit 1; }
  echo "check: signed in through the stand-in sign-in, ${BASE_URL}Core/Test/Stats answered"
  curl -fsS -c "$jar" -b "$jar" -o /dev/null "${BASE_URL}Core/Test/Ping?goToBE=true" \
    || { echo "check: Core/Test/Ping?goToBE=true failed (are the Translator services up at $SERVICES_URL?)" >&2; exit 1; }
  echo "check: ${BASE_URL}Core/Test/Ping?goToBE=true answered through the Translator services"
  # One screen of each controller; a failing screen is redirected to the error page instead.
  local screen code failed=0
  for screen in Core/LanguageManagement/Index Core/LanguageEdit/Create Core/LanguageManagementBulkAction/Delete \
      Core/LanguageSearchView/Single Core/LanguageSelect/Index Core/HorizontalLanguageManagement/Index \
      Core/HorizontalLanguageEdit/Create Core/HorizontalLanguageManagementBulkAction/Delete \
      Core/SelectCompaniesSupport/SearchCompanies Core/SentenceGroupManagement/Index \
      Core/GroupLanguageManagement/Index Core/SentenceManagement/Index Core/SelectFallBackSentenceSupport/Search \
      Core/SentenceValueDuplicates/Index Core/TranslationManagement/Index Core/Statistics/Index \
      Core/GarbageManager/Index Globalsearch/GlobalSearch/Index; do
    code=$(curl -sS -c "$jar" -b "$jar" -o "$RUN/check-page.html" -w '%{http_code}' "${BASE_URL}$screen")
    if [ "$code" = 200 ]; then echo "check: $screen opened"; else echo "check: $screen failed ($code)" >&2; failed=1; fi
  done
  # The display and edit screens of an entity open with the first one their list shows, when there is one.
  local list link
  for list in "Core/LanguageManagement/Index?perspective=AllLanguages LanguageDisplay/Index" \
      "Core/HorizontalLanguageManagement/Index?perspective=AllHorizontalLanguages HorizontalLanguageDisplay/Index" \
      "Core/SentenceManagement/Index SentenceDisplay/Index Core/SentenceEdit/Update" \
      "Core/SentenceGroupManagement/Index?perspective=AllSentenceGroups SentenceDisplay/IndexGroup Core/SentenceEdit/UpdateGroup"; do
    set -- $list
    link=$(curl -sS -c "$jar" -b "$jar" "${BASE_URL}$1" | grep -oE "/Core/$2\?[^\"']*" | head -n 1 | sed 's/&amp;/\&/g') || true
    if [ -z "$link" ]; then echo "check: no entry in $1 yet, ${2%%/*} not asked"; continue; fi
    for screen in "${link#/}" ${3:+"$3?${link#*\?}"}; do
      code=$(curl -sS -c "$jar" -b "$jar" -o "$RUN/check-page.html" -w '%{http_code}' "${BASE_URL}$screen")
      if [ "$code" = 200 ]; then echo "check: ${screen%%\?*} opened"; else echo "check: $screen failed ($code)" >&2; failed=1; fi
    done
  done
  # A sentence group in a language: the first group and the first language the lists show.
  local group language
  group=$(curl -sS -c "$jar" -b "$jar" "${BASE_URL}Core/SentenceGroupManagement/Index?perspective=AllSentenceGroups" \
    | grep -oE "/Core/SentenceDisplay/IndexGroup\?id=[0-9]+" | head -n 1 | sed 's/.*id=//') || true
  language=$(curl -sS -c "$jar" -b "$jar" "${BASE_URL}Core/LanguageManagement/Index?perspective=AllLanguages" \
    | grep -oE "/Core/LanguageDisplay/Index\?id=[0-9]+" | head -n 1 | sed 's/.*id=//') || true
  if [ -n "$group" ] && [ -n "$language" ]; then
    for screen in LocalizedSentenceGroupDisplay/Index LocalizedSentenceGroupEdit/Update; do
      code=$(curl -sS -c "$jar" -b "$jar" -o "$RUN/check-page.html" -w '%{http_code}' "${BASE_URL}Core/$screen?id=$group&languageId=$language")
      if [ "$code" = 200 ]; then echo "check: Core/$screen opened"; else echo "check: Core/$screen?id=$group&languageId=$language failed ($code)" >&2; failed=1; fi
    done
  else
    echo "check: no sentence group or language yet, LocalizedSentenceGroupDisplay and LocalizedSentenceGroupEdit not asked"
  fi
  [ "$failed" = 0 ] || exit 1
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Translator.Mvc.Core.dll" ] || { echo "start.sh: build 079 first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp" "$RUN/data/MagicBucket"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/Global.asax" "$WEB/DirectoryInformation.xml" "$RUN/root/"
  cp -r "$WEB/Areas" "$WEB/Skins" "$WEB/App_Data" "$RUN/root/"
  sed -e "s|@SERVICES_URL@|$SERVICES_URL|g" -e "s|@SITE_URL@|$BASE_URL|g" -e "s|@ROOT@|$RUN/root|g" \
    -e "s|@COMMONLIBRARY_URL@|$COMMONLIBRARY_URL|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  # The host runs in the web root: DirectoryInformation.xml and MagicBucket (../data/...) are taken relative
  # to it. MONO_IOMAP lets the upload screens' '\\'-joined paths resolve.
  (cd "$RUN/root" && MONO_IOMAP=all exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    # Any answer but nginx's own (no host yet) will do: an anonymous request is sent to sign in.
    case "$(curl -s -o /dev/null -w '%{http_code}' "${BASE_URL}Core/Test/Stats")" in 000|502|504) ;; *) break ;; esac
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
