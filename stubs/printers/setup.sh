#!/bin/bash
# Printer stand-ins: CUPS with the cups-pdf backend and a queue standing in for the vendor's
# label printer (driver keyword TORVEVEX, see TORVEVEX-LABEL.ppd); printed jobs end as PDF files
# (cups-pdf: ~/PDF of the printing user, see /etc/cups/cups-pdf.conf).
# --lan: also start the command-printer stand-in (stub_printer.py) on 127.0.0.1:9100 unless something listens
#        there; it appends what it receives to /tmp/lan-printer.bin (LAN setting of the page: "127.0.0.1"),
#        and COM1 for it: a pty from socat linked at /dev/ttyS0 (clsSendCommand.GetComDevice(1)), bridged to
#        127.0.0.1:9100 (Mono's SerialPort opens it with the modem-line stand-in stubs/native/libserialstub.so).
cd "$(dirname "$0")"
QUEUE=${TVX_QUEUE:-TORVEVEX_TX-100}
need=""
for p in cups cups-client printer-driver-cups-pdf socat; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null; } || { echo "printers: install failed:$need" >&2; exit 1; }
fi
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  /usr/sbin/cupsd || { echo "printers: cupsd did not start" >&2; exit 1; }
  for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
if ! lpstat -p "$QUEUE" >/dev/null 2>&1; then
  lpadmin -p "$QUEUE" -E -v cups-pdf:/ -P "$PWD/TORVEVEX-LABEL.ppd" -D "Label printer stand-in (PDF)" || exit 1
fi
lpstat -d 2>/dev/null | grep -q "system default destination:" || lpadmin -d "$QUEUE"
cupsenable "$QUEUE" 2>/dev/null; cupsaccept "$QUEUE" 2>/dev/null
if [ "${1:-}" = "--lan" ] && ! (exec 3<>/dev/tcp/127.0.0.1/9100) 2>/dev/null; then
  setsid nohup python3 "$PWD/stub_printer.py" --port 9100 --out /tmp/lan-printer.bin >/dev/null 2>&1 &
  for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/9100) 2>/dev/null && break; sleep 0.1; done
fi
if [ "${1:-}" = "--lan" ] && ! [ -L /dev/ttyS0 -a -e /dev/ttyS0 ]; then
  setsid nohup socat pty,rawer,link=/dev/ttyS0 tcp:127.0.0.1:9100 >/dev/null 2>&1 &
fi
exit 0
