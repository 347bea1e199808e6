#!/usr/bin/env python3
"""The module's side of the line as a test plays it, for the error paths.

Makes a pseudo-terminal, links its slave to LINK, and answers every command by its first byte
with the reply given for that byte; a command with no reply given gets no answer.
usage: peer.py LINK [C3=HEX] [C1=HEX] [C0=HEX] [C4=HEX] [C5=HEX]
"""
import os
import sys
import tty

link = sys.argv[1]
replies = {int(byte, 16): bytes.fromhex(reply) for byte, reply in (a.split("=") for a in sys.argv[2:])}
master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)
while True:
    command = os.read(master, 256)
    if command[0] in replies:
        os.write(master, replies[command[0]])
