#!/bin/bash
# Builds libnsrstub.so, the native stand-in for the Windows DLLs New_Studio [DllImport]s
# (see README.md here), with the machine's gcc. Needs gcc, libzint-dev (zint.h, libzint.so) and
# libgdiplus (libgdiplus.so.0; its cairo, libcairo.so.2, comes with it). Also builds libserialstub.so
# (serial.c, preloaded into mono: the modem lines of the pty that stands in for COM1). Rebuilds only when a
# source is newer than the library.
set -e
cd "$(dirname "$0")"
out=libnsrstub.so
src=(wingdi.c codes2d.c barcode.c winsys.c)
if ! [ -f "$out" ] || [ -n "$(find "${src[@]}" nsrstub.h build.sh -newer "$out")" ]; then
  gcc -shared -fPIC -O2 -std=gnu11 -fvisibility=hidden -Wall -Wno-unused-parameter \
    -o "$out.tmp" "${src[@]}" \
    -lzint -l:libgdiplus.so.0 -l:libcairo.so.2 -lm -Wl,--no-undefined
  mv "$out.tmp" "$out"
fi
if ! [ -f libserialstub.so ] || [ -n "$(find serial.c build.sh -newer libserialstub.so)" ]; then
  gcc -shared -fPIC -O2 -Wall -o libserialstub.so.tmp serial.c -ldl
  mv libserialstub.so.tmp libserialstub.so
fi
