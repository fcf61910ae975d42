#!/usr/bin/env bash
# Runs a command with Azurite, Microsoft's Azure Storage emulator (npm package azurite, pinned in
# package.json), listening on 127.0.0.1: blob 10000, queue 10001, table 10002, in memory only.
# Installs it into node_modules when it is missing, and stops the process it started afterwards.
#   usage: scripts/with-azurite.sh COMMAND [ARGS...]
set -euo pipefail
cd "$(dirname "$0")/.."

if [ ! -x node_modules/.bin/azurite ]; then
  npm ci --no-audit --no-fund
fi

log=$(mktemp)
node_modules/.bin/azurite --silent --inMemoryPersistence --disableTelemetry \
  --blobHost 127.0.0.1 --blobPort 10000 --queueHost 127.0.0.1 --queuePort 10001 \
  --tableHost 127.0.0.1 --tablePort 10002 >"$log" 2>&1 &
azurite_pid=$!
trap 'kill "$azurite_pid" 2>/dev/null; wait "$azurite_pid" 2>/dev/null; rm -f "$log"' EXIT

for _ in $(seq 1 60); do
  if (exec 3<>/dev/tcp/127.0.0.1/10000) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/10002) 2>/dev/null; then
    break
  fi
  if ! kill -0 "$azurite_pid" 2>/dev/null; then
    cat "$log" >&2
    echo "Azurite did not start" >&2
    exit 1
  fi
  sleep 0.5
done

"$@"
