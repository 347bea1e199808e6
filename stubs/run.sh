#!/usr/bin/env bash
# The start here, under Mono and Xvfb: builds the program and the stand-ins, starts the radio
# module stand-in (stubs/module.py) on /dev/ttyUSB0, then the program through the serial event
# source's launcher (stubs/SerialEvents) with the pty modem-line library (stubs/ptymodem.c).
# On a desktop with DISPLAY set the window opens there; otherwise on a new Xvfb display.
# usage: bash stubs/run.sh [MODEL [MILLIVOLTS]]        (defaults: AS62-T20 3300)
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
dotnet build -nologo -v q
python3 stubs/module.py /dev/ttyUSB0 "${1:-AS62-T20}" "${2:-3300}" &
trap 'kill $!' EXIT
start=(mono stubs/SerialEvents/bin/Debug/net48/SerialEvents.exe src/bin/Debug/net48/AS5X6X.exe)
if [ -n "${DISPLAY:-}" ]; then
  LD_PRELOAD="$PWD/stubs/ptymodem.so" "${start[@]}"
else
  LD_PRELOAD="$PWD/stubs/ptymodem.so" xvfb-run -a -s "-screen 0 1024x768x24" "${start[@]}"
fi
