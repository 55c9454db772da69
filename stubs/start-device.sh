#!/usr/bin/env bash
# Starts the device stand-in (stubs/DeviceStandIn) on a socat pseudo-terminal pair and prints the
# port the program opens. Stays in the foreground until Ctrl-C, then stops the device and socat.
# Usage: stubs/start-device.sh [DIR [REGISTER_FILE]]
#   DIR (or $E8_DEVICE_DIR; default /tmp/e8-device) holds the links ttyDEV (device end) and
#   ttyE8 (program end); give another DIR to run a second device, e.g. for the BLE module.
# Builds the pty shim (stubs/ptyshim) and the device if they are missing.
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
dir="${1:-${E8_DEVICE_DIR:-/tmp/e8-device}}"
regs="${2:-}"
exe="$here/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"

[ -f "$here/ptyshim/libptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim/libptyshim.so" "$here/ptyshim/ptyshim.c" -ldl
[ -f "$exe" ] || dotnet build -nologo -v q "$here/DeviceStandIn/DeviceStandIn.csproj"

mkdir -p "$dir"
rm -f "$dir/ttyDEV" "$dir/ttyE8"
socat pty,raw,echo=0,link="$dir/ttyDEV" pty,raw,echo=0,link="$dir/ttyE8" &
socat_pid=$!
dev_pid=""
trap 'kill $dev_pid $socat_pid 2>/dev/null; rm -f "$dir/ttyDEV" "$dir/ttyE8"' EXIT
trap 'exit 0' INT TERM
for i in $(seq 50); do
    [ -e "$dir/ttyDEV" ] && [ -e "$dir/ttyE8" ] && break
    sleep 0.1
done

mono "$exe" "$dir/ttyDEV" ${regs:+"$regs"} &
dev_pid=$!
echo "Port for the program: $dir/ttyE8"
echo "e.g. LANG=ru_RU.UTF-8 LD_PRELOAD=$here/ptyshim/libptyshim.so mono $(dirname "$here")/src/bin/Debug/net48/E8conf101.exe - $dir/ttyE8 9600 n 1"
wait $dev_pid
