#!/bin/bash
# Starts New_Studio under Mono: builds it if needed, then runs it (under xvfb-run when there is no display).
# Usage: bash start.sh [label file (.lsdn / .lsd / .rtw)]
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/New_Studio.exe
[ -f "$exe" ] || dotnet build src/New_Studio.csproj -nologo -v q || exit 1
bash stubs/native/build.sh || exit 1
export MONO_IOMAP=all
arg=()
[ $# -gt 0 ] && arg=("$(realpath "$1")")
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "${arg[@]}"
fi
exec mono "$exe" "${arg[@]}"
