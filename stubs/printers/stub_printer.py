#!/usr/bin/env python3
# Stand-in for a command printer (RCL or Ishida command language) on the LAN port (clsSendCommand,
# SendType 3) and, through the pty setup.sh links at /dev/ttyS0, on COM1 (SendType 1): listens on
# 127.0.0.1, appends every byte it receives to a file and reads the stream as the printer does, from
# the start of each command, answering the requests the program sends as a ready printer does:
#   ENQ              -> STX, status byte, sub-status byte, four status digits, ETX: ready for both languages
#                       (RCL reads the 2nd and 3rd byte, all bits clear = ready; Ishida reads Left(Right(s,5),4) = "0000")
#   DC4              -> no answer (sent before INFO S and RSET with SendText, which reads nothing; the next
#                       request first discards what is waiting)
#   "INFO S" CR LF   -> 20 information lines (16 function settings, ROM, head, max, min)
#   "DIR" LF         -> names on the memory card, comma separated, CR LF
#   "UPLD name" LF   -> that card file followed by SUB
#   FS ... EM        -> an RCL format registered on the card (name from ~^"name" -> NAME.RCL)
#   ESC GM n, / ESC GT name,n, / ESC DN n, -> n bytes of Ishida image / card image / 2D-code data, taken as
#                       data (an FS, EM or ENQ among them starts nothing)
# Usage: stub_printer.py [--port N (0 = any free port, printed on stdout)] [--out FILE]
import argparse, os, re, socket, sys, threading

ENQ, STX, ETX, FS, EM, SUB, ESC = b"\x05", b"\x02", b"\x03", b"\x1c", b"\x19", b"\x1a", b"\x1b"
DATA = re.compile(rb"\x1b(?:GM|GT[^,\x1b]*,|DN)(\d+),")  # Ishida: image / card image / 2D code data of that many bytes
PART = re.compile(rb"\x1b(?:G(?:M\d*|T[^,\x1b]*(?:,\d*)?)?|D(?:N\d*)?)?")  # the start of one
TEXT = re.compile(rb"[^\x1c\x05\x1b\n]*\n?")  # text up to the next command byte or line end


class Printer:
    def __init__(self, out):
        self.out, self.card, self.lock = out, {}, threading.Lock()

    def status(self):
        return STX + b"\x00\x00" + b"0000" + ETX

    def info(self):
        lines = ["F%02d 0" % i for i in range(16)] + ["ROM 1.00", "HEAD 1000", "MAX 9999", "MIN 0"]
        return "\r\n".join(lines).encode("ascii")

    def store(self, block):
        m = re.search(rb'~\^"([^"]+)"', block)
        if m:
            self.card[m.group(1).decode("latin-1").upper() + ".RCL"] = block.strip(b"\r\n")

    def answer(self, buf):
        """Returns (reply, rest of buffer kept for the next read). Reads the stream from the start of
        a command: FS begins a card block only there, and the bytes an ESC GM / GT / DN command counts
        are skipped as data."""
        reply, i = b"", 0
        while i < len(buf):
            if buf[i:i + 1] == FS:  # card registration: wait for EM
                j = buf.find(EM, i)
                if j < 0:
                    return reply, buf[i:]
                self.store(buf[i + 1:j])
                i = j + 1
            elif buf[i:i + 1] == ENQ:
                reply, i = reply + self.status(), i + 1
            elif buf[i:i + 1] == ESC:
                m = DATA.match(buf, i)
                j = m.end() + int(m.group(1)) if m else i + 1
                if j > len(buf) or not m and PART.fullmatch(buf, i):
                    return reply, buf[i:]  # the command or its data is not complete yet
                i = j
            else:
                j = TEXT.match(buf, i).end()
                if j == len(buf) and buf[j - 1:j] != b"\n":
                    return reply, buf[i:][-64:]  # keep a partial request line
                reply, i = reply + self.request(buf[i:j].decode("latin-1")), j
        return reply, b""

    def request(self, text):
        if text.endswith("INFO S\r\n"):
            return self.info()
        if text.endswith("DIR\n"):
            return (",".join(sorted(self.card)) + "\r\n").encode("latin-1")
        m = re.search(r"UPLD (\S+)\n$", text)
        if m:
            return self.card.get(m.group(1).upper(), b"") + SUB
        return b""

    def serve(self, conn):
        pending = b""
        with conn:
            while True:
                try:
                    data = conn.recv(65536)
                except OSError:
                    break
                if not data:
                    break
                with self.lock:
                    with open(self.out, "ab") as f:
                        f.write(data)
                    reply, pending = self.answer(pending + data)
                if reply:
                    conn.sendall(reply)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, default=9100)
    ap.add_argument("--out", default="received.bin")
    a = ap.parse_args()
    p = Printer(os.path.abspath(a.out))
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", a.port))
    srv.listen(8)
    print(srv.getsockname()[1], flush=True)
    while True:
        conn, _ = srv.accept()
        threading.Thread(target=p.serve, args=(conn,), daemon=True).start()


if __name__ == "__main__":
    sys.exit(main())
