#!/bin/bash
# Starts (start), checks (check) or stops (stop) the Receiver WCF services (025) as the GUIDE hosts services:
# a web root with Web.config, Core/CoreService.svc, Documents/DocumentsService.svc,
# Certificatekb/CertificatekbService.svc, Signaturedetail/SignaturedetailService.svc, Tests/TestsService.svc,
# Tsaproxy/TsaproxyService.svc and bin/ (the dlls of 025's bin/Debug), served by fastcgi-mono-server4 behind nginx on 127.0.0.1; the
# receiver's XML files go under data/ of the run folder. `start` also runs the check through 073's
# CoreServiceClient: SubmitCountryXML + InitProposalEditModel, SubmitProcedureRules read back, Ping; and
# through 073's TsaproxyServiceClient: ValidateRFC3161TimeStamp of a response that is no time stamp, Ping.
# Needs: dotnet build of 025 done, Debian packages nginx-light, mono-fastcgi-server4 and rabbitmq-server, the
# database of database/setup.sh (BT logs; the checked operations read no tables).
# A submission sends its receipt's reference to the queue FenlalioMessageQueuePath through System.Messaging, which
# Mono hands to RabbitMQ (Mono.Messaging.RabbitMQ, Mono's default messaging provider) on 127.0.0.1:5672: `start`
# starts a broker there (its files under the run folder, `stop` stops it) unless one already answers.
# Settings: RECEIVER_WEB_PORT (default 8025), RECEIVER_FCGI_PORT (default 9025),
# RECEIVER_RUN_DIR (default /tmp/fenlalio-receiver-services), FENLALIO_PG_PORT (default 5432).
set -euo pipefail
WEB=$(cd "$(dirname "$0")" && pwd)
PART=$(dirname "$WEB")
RUN=${RECEIVER_RUN_DIR:-/tmp/fenlalio-receiver-services}
WEB_PORT=${RECEIVER_WEB_PORT:-8025}
FCGI_PORT=${RECEIVER_FCGI_PORT:-9025}
PG_PORT=${FENLALIO_PG_PORT:-5432}
BASE_URL="http://127.0.0.1:$WEB_PORT/"

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -p "$RUN" -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; fi
  if [ -f "$RUN/rabbitmq/pid" ] && kill "$(cat "$RUN/rabbitmq/pid")" 2>/dev/null; then
    local i; for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null || break; sleep 1; done
  fi
  sleep 1
  rm -rf "$RUN"
}

start_broker() {
  if (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null; then echo "start.sh: a message broker already answers on 127.0.0.1:5672"; return; fi
  [ -x /usr/lib/rabbitmq/bin/rabbitmq-server ] || { echo "start.sh: install rabbitmq-server (apt-get install rabbitmq-server)" >&2; exit 1; }
  local mq="$RUN/rabbitmq" i
  mkdir -p "$mq"
  (export HOME="$mq" RABBITMQ_NODENAME="receiver$WEB_PORT@localhost" RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 RABBITMQ_NODE_PORT=5672 \
     RABBITMQ_DIST_PORT=$((WEB_PORT + 20000)) RABBITMQ_MNESIA_BASE="$mq/mnesia" RABBITMQ_LOG_BASE="$mq/log" \
     RABBITMQ_PID_FILE="$mq/pid" RABBITMQ_ENABLED_PLUGINS_FILE="$mq/enabled_plugins" RABBITMQ_CONFIG_FILE="$mq/rabbitmq"
   exec setsid /usr/lib/rabbitmq/bin/rabbitmq-server </dev/null >"$RUN/logs/rabbitmq.out" 2>&1) &
  for i in $(seq 1 60); do
    if (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null; then echo "start.sh: message broker up on 127.0.0.1:5672"; return; fi
    sleep 1
  done
  echo "start.sh: the message broker did not start: $(tail -n 5 "$RUN/logs/rabbitmq.out")" >&2; exit 1
}

check() {
  mkdir -p "$RUN/check"
  mcs -nologo -out:"$RUN/check/ReceiverServicesCheck.exe" -r:System.ServiceModel -r:System.Runtime.Serialization \
    -r:"$RUN/root/bin/Fenlalio.CommonLibrary.dll" -r:"$RUN/root/bin/Fenlalio.Receiver.Services.Contracts.dll" \
    -r:"$RUN/root/bin/Fenlalio.CommonLibrary.Entities.dll" -r:"$RUN/root/bin/Fenlalio.Receiver.Entities.dll" \
    "$WEB/check/ReceiverServicesCheck.cs"
  cp "$RUN"/root/bin/*.dll "$RUN/check/"
  sed -e "s|@BASE_URL@|$BASE_URL|" -e "s|@DATA@|$RUN/data|" "$WEB/check/ReceiverServicesCheck.exe.config" > "$RUN/check/ReceiverServicesCheck.exe.config"
  (cd "$RUN/check" && mono ReceiverServicesCheck.exe)
}

start() {
  stop
  [ -f "$PART/bin/Debug/Fenlalio.Receiver.Services.Implementation.dll" ] || { echo "start.sh: build 025 first" >&2; exit 1; }
  mkdir -p "$RUN/root/bin" "$RUN/logs" "$RUN/tmp" "$RUN/data"
  cp "$PART"/bin/Debug/*.dll "$RUN/root/bin/"
  cp "$WEB/EventTypeMapping.xml" "$RUN/root/"
  sed "s|Port=5432;|Port=$PG_PORT;|g" "$WEB/Web.config" > "$RUN/root/Web.config"
  local d
  for d in Core Documents Certificatekb Signaturedetail Tests Tsaproxy; do mkdir -p "$RUN/root/$d"; cp "$WEB/$d"/*.svc "$RUN/root/$d/"; done
  sed -e "s|@RUN@|$RUN|g" -e "s|@WEB_PORT@|$WEB_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    "$WEB/nginx.conf.template" > "$RUN/nginx.conf"
  start_broker
  # The host runs in the web root: EventTypeMappingFile, LatePersistFolder and the FenlalioReceiver* folders
  # (../data/...) are taken relative to it. MONO_IOMAP lets the '\\'-joined Repository paths of 001 resolve.
  (cd "$RUN/root" && MONO_IOMAP=all exec setsid fastcgi-mono-server4 /applications=/:"$RUN/root" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
     /logfile="$RUN/logs/fastcgi.log" </dev/null >"$RUN/logs/fastcgi.out" 2>&1) &
  echo $! > "$RUN/fastcgi.pid"
  nginx -p "$RUN" -c "$RUN/nginx.conf"
  local i
  for i in $(seq 1 60); do
    if curl -fsS -o /dev/null "${BASE_URL}Core/CoreService.svc?wsdl" 2>/dev/null; then break; fi
    sleep 2
  done
  echo "start.sh: Receiver services up: ${BASE_URL}Core/CoreService.svc, Documents/DocumentsService.svc, Certificatekb/CertificatekbService.svc, Signaturedetail/SignaturedetailService.svc, Tests/TestsService.svc, Tsaproxy/TsaproxyService.svc"
  check
}

case "${1:-}" in
  start) start ;;
  check) check ;;
  stop) stop ;;
  *) echo "usage: bash web/start.sh start|check|stop" >&2; exit 2 ;;
esac
