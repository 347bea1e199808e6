#!/usr/bin/env python3
"""Stand-in for the radio module on a serial line (the device is not rebuilt here).

It makes a pseudo-terminal, links its slave to a name that SerialPort.GetPortNames lists
(such as /dev/ttyUSB0) and answers the module's configuration protocol as Form1.cs reads it:
  C3 C3 C3      -> the model, the five-character firmware version and CR LF
  C1 C1 C1      -> C0 and the five stored setting bytes
  C0 + 5 bytes  -> stores the five bytes, answers "OK" CR LF
  C4 C4 C4      -> restart, answers "OK" CR LF
  C5 C5 C5      -> C5 and the supply voltage in millivolts, high byte first
What a write stored, the next read returns. The link is removed when it stops.

usage: module.py LINK MODEL MILLIVOLTS [--firmware V1.00] [--settings 1234181744]
"""
import argparse
import os
import signal
import sys
import tty


def answer(buf, state):
    """Takes whole commands off the front of buf and returns the replies to them."""
    out = b""
    while buf:
        if buf[0] == 0xC0:
            if len(buf) < 6:
                break
            state["settings"] = bytes(buf[1:6])
            out += b"OK\r\n"
            del buf[:6]
        elif buf[0] in (0xC1, 0xC3, 0xC4, 0xC5):
            if len(buf) < 3:
                break
            if buf[:3] != bytes([buf[0]] * 3):
                del buf[0]
                continue
            command = buf[0]
            del buf[:3]
            if command == 0xC1:
                out += b"\xC0" + state["settings"]
            elif command == 0xC3:
                out += state["model"].encode("ascii") + state["firmware"].encode("ascii") + b"\r\n"
            elif command == 0xC4:
                out += b"OK\r\n"
            else:
                millivolts = state["millivolts"]
                out += bytes([0xC5, millivolts >> 8, millivolts & 0xFF])
        else:
            del buf[0]
    return out


def main():
    parser = argparse.ArgumentParser(description="Radio module stand-in on a pseudo-terminal.")
    parser.add_argument("link", help="name to link to the pty slave, e.g. /dev/ttyUSB0")
    parser.add_argument("model", help="model string the module reports, e.g. AS62-T20")
    parser.add_argument("millivolts", type=int, help="supply voltage it reports, 0 to 65535")
    parser.add_argument("--firmware", default="V1.00", help="five-character firmware version")
    parser.add_argument("--settings", default="1234181744", help="the five stored setting bytes in hex")
    args = parser.parse_args()
    if len(args.firmware) != 5:
        parser.error("--firmware takes five characters")
    state = {"model": args.model, "firmware": args.firmware,
             "millivolts": args.millivolts, "settings": bytes.fromhex(args.settings)}
    if len(state["settings"]) != 5:
        parser.error("--settings takes five bytes")

    master, slave = os.openpty()
    tty.setraw(slave)  # the slave stays open here too, so the master never reads EIO
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("module %s on %s (%s)" % (args.model, args.link, os.ttyname(slave)), flush=True)
    buf = bytearray()
    try:
        while True:
            data = os.read(master, 256)
            buf += data
            reply = answer(buf, state)
            print("got %s, answered %s" % (data.hex(" "), reply.hex(" ")), flush=True)
            if reply:
                os.write(master, reply)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
