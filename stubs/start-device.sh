#!/bin/bash
# start-device.sh - starts the BMS board STAND-IN (stubs/BmsDevice.cs, not the real board) behind a socat
# pty pair and leaves both running in the background. Builds stubs/ptyioctl.so (gcc) and stubs/BmsDevice.exe
# (mcs) first when they are missing or older than their source.
#
#   stubs/start-device.sh [REGISTER-FILE]      start (default file: stubs/sample-registers.txt)
#   stubs/start-device.sh stop                 stop what the last start started (pids in $STATE)
#
# Settings (environment): PORT=/dev/ttyUSB0 (the program's end; Mono lists /dev/ttyS*, ttyUSB*, ttyACM*)
#   DEV=/tmp/bms-dev (device end)  ADDR=1 (or 1,2 for two units)  FLASH=/tmp/bms-flash.bin
#   DUMP=/tmp/bms-dump.txt  SILENT=/tmp/bms-silent (create it to make the device stay silent)
#   LOG=/tmp/bms-device.log  EXTRA="-v" (more options for BmsDevice.exe)  STATE=/tmp/bms-device.pids
set -e
here=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-/dev/ttyUSB0}; DEV=${DEV:-/tmp/bms-dev}; ADDR=${ADDR:-1}
FLASH=${FLASH:-/tmp/bms-flash.bin}; DUMP=${DUMP:-/tmp/bms-dump.txt}; SILENT=${SILENT:-/tmp/bms-silent}
LOG=${LOG:-/tmp/bms-device.log}; STATE=${STATE:-/tmp/bms-device.pids}

stop() {
    [ -f "$STATE" ] || return 0
    for p in $(cat "$STATE"); do kill "$p" 2>/dev/null || true; done
    rm -f "$STATE"
}
if [ "$1" = stop ]; then stop; exit 0; fi
REGS=${1:-$here/sample-registers.txt}

if [ ! -f "$here/ptyioctl.so" ] || [ "$here/ptyioctl.c" -nt "$here/ptyioctl.so" ]; then
    gcc -shared -fPIC -O2 -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
fi
if [ ! -f "$here/BmsDevice.exe" ] || [ "$here/BmsDevice.cs" -nt "$here/BmsDevice.exe" ]; then
    mcs -nologo -out:"$here/BmsDevice.exe" "$here/BmsDevice.cs"
fi

stop
rm -f "$PORT" "$DEV"
setsid socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$DEV" >"$LOG.socat" 2>&1 < /dev/null &
echo $! > "$STATE"
for i in $(seq 50); do [ -e "$PORT" ] && [ -e "$DEV" ] && break; sleep 0.1; done
[ -e "$DEV" ] || { echo "socat did not make $DEV (see $LOG.socat)"; stop; exit 1; }
rm -f "$DUMP"
setsid mono "$here/BmsDevice.exe" --dev "$DEV" --regs "$REGS" --addr "$ADDR" --flash "$FLASH" \
    --dump "$DUMP" --silent "$SILENT" $EXTRA >"$LOG" 2>&1 < /dev/null &
echo $! >> "$STATE"
for i in $(seq 100); do [ -f "$DUMP" ] && break; sleep 0.1; done
[ -f "$DUMP" ] || { echo "BmsDevice did not start (see $LOG)"; cat "$LOG"; stop; exit 1; }
echo "BMS stand-in running: program port $PORT, device end $DEV, units $ADDR, registers $REGS"
echo "  dump $DUMP, flash $FLASH, log $LOG; silence: touch $SILENT (or echo 2 > $SILENT); stop: $0 stop"
echo "Start the program with (then pick $PORT in its port list and press Open):"
echo "  LD_PRELOAD=$here/ptyioctl.so MONO_IOMAP=all xvfb-run -a mono bin/Debug/net48/YY_NET_BMS_PC_TOOL.exe"
