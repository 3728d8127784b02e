#!/usr/bin/env python3
"""Stand-in for the serial device: serves one end of a socat pseudo-terminal pair.

It reads request frames (an optional START byte, the payload, the END byte) and answers each
with a reply frame computed from it: START, the payload, END and CHECKS check bytes (the sum
of the payload bytes in as many upper-case hex digits, so no check byte is a framing byte). Usage: responder.py PTY [START END CHECKS], default 2 3 2.
"""
import os
import sys

path = sys.argv[1]
start, end, checks = (int(a) for a in (sys.argv[2:5] if len(sys.argv) > 4 else (2, 3, 2)))
fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
request = bytearray()
while True:
    try:
        data = os.read(fd, 256)
    except OSError:
        break
    if not data:
        break
    for byte in data:
        if byte == start and not request:
            continue
        if byte != end:
            request.append(byte)
            continue
        check = format(sum(request) % 16 ** checks, "0%dX" % checks).encode() if checks else b""
        os.write(fd, bytes([start]) + bytes(request) + bytes([end]) + check)
        request.clear()
