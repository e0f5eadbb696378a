#!/bin/bash
# Starts New_Studio under Mono: builds it if needed, then runs it (under xvfb-run when there is no display).
# Usage: bash start.sh [label file (.lsdn / .lsd / .rtw)]
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/New_Studio.exe
[ -f "$exe" ] || dotnet build src/New_Studio.csproj -nologo -v q || exit 1
bash stubs/native/build.sh || exit 1
bash stubs/printers/setup.sh --lan   # printer stand-ins: CUPS label queue (PDF) and the LAN command printer on 127.0.0.1:9100
export MONO_IOMAP=all
dpkg -s fonts-ipafont-gothic >/dev/null 2>&1 || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq fonts-ipafont-gothic >/dev/null; }
export FONTCONFIG_FILE=$PWD/stubs/fonts/fonts.conf   # "MS UI Gothic" / "MS Gothic" stand-ins (stubs/fonts)
export LD_PRELOAD=$PWD/stubs/native/libserialstub.so   # modem lines of the pty that stands in for COM1
arg=()
[ $# -gt 0 ] && arg=("$(realpath "$1")")
if [ -z "${DISPLAY:-}" ]; then
  # a small window manager, so that the main window is activated and opens the label file given
  command -v evilwm >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y -qq evilwm >/dev/null
  exec xvfb-run -a -s "-screen 0 1280x1024x24" sh -c '(evilwm >/dev/null 2>&1 &); exec mono "$@"' sh "$exe" "${arg[@]}"
fi
exec mono "$exe" "${arg[@]}"
