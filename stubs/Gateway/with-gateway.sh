#!/usr/bin/env bash
# Runs a command against the gateway and chart stand-in (stubs/Gateway): starts it on loopback, runs the
# command with http_proxy pointing at it, and stops it when the command ends.
# Port: GATEWAY_PORT (5080); outbox: GATEWAY_OUTBOX (outbox.txt here), passed on to the command.
port=${GATEWAY_PORT:-5080}
export GATEWAY_OUTBOX=$(realpath "${GATEWAY_OUTBOX:-outbox.txt}")
dotnet "$(dirname "$0")/bin/Debug/net10.0/Gateway.dll" "$port" "$GATEWAY_OUTBOX" &
gateway=$!
trap 'kill $gateway' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null; do
    kill -0 $gateway 2>/dev/null || exit 1
    sleep 0.2
done
http_proxy=http://127.0.0.1:$port "$@"
