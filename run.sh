#!/usr/bin/env bash
# ./run.sh test   builds everything and runs the tests (under Xvfb).
# ./run.sh start  builds, starts a serial line to the stand-in bridge (stubs/) and opens DorbeZa.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DorbeZa.slnx -nologo -v q
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyioctl.so"
screen="-screen 0 1280x1024x24"
case "${1:-}" in
  test)
    xvfb-run -a -s "$screen" dotnet test DorbeZa.slnx --no-build
    ;;
  start)
    port="${PORT:-/dev/ttyUSB0}"
    device=/tmp/dorbeza-bridge
    socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$device" &
    trap 'kill $(jobs -p) 2>/dev/null' EXIT
    while [ ! -e "$device" ]; do sleep 0.1; done
    mono stubs/BridgeDevice/bin/Debug/net48/BridgeDevice.exe "$device" "${MODEL:-evdo-uhf-gps}" &
    if [ -n "${DISPLAY:-}" ]; then
      mono src/bin/Debug/net48/DorbeZa.exe
    else
      xvfb-run -a -s "$screen" mono src/bin/Debug/net48/DorbeZa.exe
    fi
    ;;
  *)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
