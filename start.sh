#!/usr/bin/env bash
# Starts the tuning tool against the board stand-in (stubs/foc_device.py) on COM1, in the folder
# the program runs from, with the modem-line shim (stubs/ptyserial.c) preloaded. The stand-in's
# log of each frame goes to this terminal; the stand-in stops when the window closes.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src" -v q -nologo
gcc -shared -fPIC -o "$root/stubs/libptyserial.so" "$root/stubs/ptyserial.c" -ldl
cd "$root/src/bin/Debug/net48"
python3 "$root/stubs/foc_device.py" COM1 "$@" &
board=$!
trap 'kill $board' EXIT
sleep 1
LD_PRELOAD="$root/stubs/libptyserial.so" MONO_IOMAP=all mono WindowsFormsApplication1.exe
