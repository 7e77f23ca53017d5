#!/usr/bin/env bash
# Builds everything and runs all tests. The UPS shared token tests need Redis at REDIS_ENDPOINT
# and the UPS OAuth stand-in (stubs/UpsOAuthStub) at UPS_OAUTH_URL, both on this machine by
# default: each is started unless one already answers there (Redis installed where missing), and
# what was started is stopped at the end.
set -euo pipefail
cd "$(dirname "$0")/.."

export REDIS_ENDPOINT="${REDIS_ENDPOINT:-127.0.0.1:6379}"
export UPS_OAUTH_PORT="${UPS_OAUTH_PORT:-5089}"
export UPS_OAUTH_URL="${UPS_OAUTH_URL:-http://127.0.0.1:$UPS_OAUTH_PORT}"
redis_host="${REDIS_ENDPOINT%:*}" redis_port="${REDIS_ENDPOINT##*:}"

started=()
trap 'for pid in "${started[@]}"; do kill "$pid" 2>/dev/null || true; done' EXIT

answers() { (exec 3<>"/dev/tcp/$1/$2") 2>/dev/null; }
wait_for() {
  for _ in $(seq 100); do answers "$1" "$2" && return; sleep 0.3; done
  echo "nothing answers at $1:$2" >&2
  exit 1
}

dotnet build MileTia.ParcelPrepExtensions.slnx -c Release

if ! answers "$redis_host" "$redis_port"; then
  command -v redis-server >/dev/null || { apt-get update && apt-get install -y redis-server; }
  if ! answers "$redis_host" "$redis_port"; then
    redis-server --bind 127.0.0.1 --port "$redis_port" --save '' --appendonly no > /dev/null &
    started+=($!)
    wait_for "$redis_host" "$redis_port"
  fi
fi

if ! answers 127.0.0.1 "$UPS_OAUTH_PORT"; then
  Logging__LogLevel__Default=Warning dotnet stubs/UpsOAuthStub/bin/Release/net10.0/UpsOAuthStub.dll "$UPS_OAUTH_PORT" &
  started+=($!)
  wait_for 127.0.0.1 "$UPS_OAUTH_PORT"
fi

dotnet test tests/MileTia.ParcelPrepExtensions.Tests -c Release --no-build
