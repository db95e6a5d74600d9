#!/usr/bin/env python3
# Stand-in for the joystick: listens on the loopback port given as its argument and, once the
# program connects, sends each line of hex read from standard input as one 16-byte report,
# zero-padded. End of input closes the link.
import socket, sys

server = socket.socket()
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(("localhost", int(sys.argv[1])))
server.listen(1)
link, _ = server.accept()
for line in sys.stdin:
    link.sendall(bytes.fromhex(line.strip()).ljust(16, b"\0")[:16])
link.close()
