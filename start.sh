#!/usr/bin/env bash
# Starts the program under Mono with its stand-ins (stubs/): the back-end server replacement on a free
# loopback port, the browser and editor scripts on PATH, the Excel stand-in and the disk-serial library
# beside the program. Builds only what is missing (run `dotnet build Realty.sln` after changing code).
# Needs an X display: run it as `./start.sh` on a desktop or `xvfb-run -a ./start.sh` without one.
# Environment it honours:
#   REALTY_STUB_LOG_DIR    where the stand-ins log what they were asked to open (default: stub-logs beside the program)
#   REALTY_STUB_DATA_DIR   the server replacement's store (default: ~/.config/RealtyStubServer; seeded on first start)
#   REALTY_DATA_DIR        the program's own local data (default: its folder under ~/.config)
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)

app=RealtyStart/bin/Debug/net48
server=stubs/RealtyStubServer/bin/site/bin/RealtyStubServer.exe
excel=stubs/ExcelStandIn/bin/Debug/net48/ExcelStandIn.dll
kernel=stubs/kernel32/bin/libRealtyKernel32.so

if [ -z "${DISPLAY:-}" ]; then
  echo "start.sh: no X display; run it as: xvfb-run -a ./start.sh" >&2
  exit 1
fi

# Build what is missing.
if [ ! -f "$kernel" ]; then
  mkdir -p stubs/kernel32/bin
  gcc -shared -fPIC -O2 -o "$kernel" stubs/kernel32/kernel32.c
fi
[ -f "$app/RealtyStart.exe" ] || dotnet build RealtyStart/RealtyStart.csproj
[ -f "$server" ] || dotnet build stubs/RealtyStubServer/RealtyStubServer.csproj
[ -f "$excel" ] || dotnet build stubs/ExcelStandIn/ExcelStandIn.csproj

# Interaction.CreateObject("Excel.Application") and the Kernel32 dllmap look in the program's folder.
cp -u "$excel" "$kernel" "$app/"

export REALTY_STUB_LOG_DIR="${REALTY_STUB_LOG_DIR:-$root/$app/stub-logs}"
mkdir -p "$REALTY_STUB_LOG_DIR"
data="${REALTY_STUB_DATA_DIR:-$HOME/.config/RealtyStubServer}"

# The server replacement picks a free port itself and prints its URL once it answers.
serverlog="$REALTY_STUB_LOG_DIR/server.log"
: > "$serverlog"
mono "$server" --port 0 --data "$data" > "$serverlog" 2>&1 &
serverpid=$!
trap 'kill "$serverpid" 2>/dev/null || true; wait "$serverpid" 2>/dev/null || true' EXIT

url=""
for _ in $(seq 1 300); do
  url=$(sed -n 's/^listening on //p' "$serverlog" | head -n 1)
  [ -n "$url" ] && break
  if ! kill -0 "$serverpid" 2>/dev/null; then
    echo "start.sh: the server replacement did not start:" >&2
    cat "$serverlog" >&2
    exit 1
  fi
  sleep 0.1
done
if [ -z "$url" ]; then
  echo "start.sh: the server replacement did not answer in 30 s (see $serverlog)" >&2
  exit 1
fi
echo "server replacement: $url (pid $serverpid)"

export REALTY_SERVICE_URL="$url"
export PATH="$root/stubs/bin:$PATH"
export MONO_IOMAP=all
export systemroot='C:\Windows'

set +e
mono "$app/RealtyStart.exe" "$@"
status=$?
set -e
exit $status
