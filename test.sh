#!/usr/bin/env bash
# Installs what is missing, builds, and runs the tests under Xvfb, with the modem-line shim
# preloaded and the settings store in a temporary folder. Arguments go to dotnet test.
set -e
root=$(cd "$(dirname "$0")" && pwd)
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi
gcc -shared -fPIC -o "$root/stubs/libptyserial.so" "$root/stubs/ptyserial.c" -ldl
settings=$(mktemp -d)
trap 'rm -rf "$settings"' EXIT
XDG_CONFIG_HOME=$settings XDG_DATA_HOME=$settings LD_PRELOAD="$root/stubs/libptyserial.so" MONO_IOMAP=all \
    xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$root/tests" "$@"
