#!/usr/bin/env python3
# Stand-in for a command printer (RCL or Ishida command language) on the LAN port (clsSendCommand,
# SendType 3): listens on 127.0.0.1, appends every byte it receives to a file and answers the
# requests the program sends as a ready printer does:
#   ENQ              -> STX, status byte, sub-status byte, four status digits, ETX: ready for both languages
#                       (RCL reads the 2nd and 3rd byte, all bits clear = ready; Ishida reads Left(Right(s,5),4) = "0000")
#   "INFO S" CR LF   -> 20 information lines (16 function settings, ROM, head, max, min)
#   "DIR" LF         -> names on the memory card, comma separated, CR LF
#   "UPLD name" LF   -> that card file followed by SUB
#   FS ... EM        -> a format registered on the card (RCL: name from ~^"name" -> NAME.RCL; Ishida: ESC YS,no -> no.ISH)
# Usage: stub_printer.py [--port N (0 = any free port, printed on stdout)] [--out FILE]
import argparse, os, re, socket, sys, threading

ENQ, STX, ETX, FS, EM, SUB = b"\x05", b"\x02", b"\x03", b"\x1c", b"\x19", b"\x1a"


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
        n = re.search(rb"\x1bYS,(\d+)", block)
        if m or n:
            name = m.group(1).decode("latin-1") + ".RCL" if m else n.group(1).decode("latin-1") + ".ISH"
            self.card[name.upper()] = block.strip(b"\r\n")

    def answer(self, buf):
        """Returns (reply, rest of buffer kept for the next read)."""
        if FS in buf:  # card registration: wait for EM
            i = buf.index(FS)
            j = buf.find(EM, i)
            if j < 0:
                return b"", buf[i:]
            self.store(buf[i + 1:j])
            return self.answer(buf[j + 1:])
        if buf.endswith(ENQ):
            return self.status(), b""
        text = buf.decode("latin-1")
        if text.endswith("INFO S\r\n"):
            return self.info(), b""
        if text.endswith("DIR\n"):
            return (",".join(sorted(self.card)) + "\r\n").encode("latin-1"), b""
        m = re.search(r"UPLD (\S+)\n$", text)
        if m:
            return self.card.get(m.group(1).upper(), b"") + SUB, b""
        tail = buf[-64:] if b"\n" not in buf[-64:] else b""  # keep a partial request line
        return b"", tail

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
