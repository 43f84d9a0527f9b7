#!/usr/bin/env python3
"""Device stand-in: a plain replacement for the tracker on the serial port, not the device.

Opens a pseudo-terminal, links its slave at the path given on the command line and answers the
program's AT commands, one line each, ended by "\r\n":
  AT+ESLP=0, AT+ESLP=1                         -> OK
  AT+MCUCMD=1, AT+MCUCMD=17, AT+IDVER, AT+IMEI? -> one line with the value, then OK
  AT+GTxxx=<password>,...,<serial>$            -> ERROR:PASSWORD, or stored and OK
  AT+GTxxx?                                    -> +GTxxx:<device name>,<stored fields> lines, OK
Usage: device.py PATH
"""
import os
import sys
import tty

DEVICE_NAME = "GL521M"
FIXED = {
    "AT+MCUCMD=1": "SW0100",
    "AT+MCUCMD=17": "HW0100",
    "AT+IDVER": "C50110",
    "AT+IMEI?": "860000000000001",
}
# Commands whose start..end part is a list kept whole: (start field, first list field, list size).
LISTS = {"GTWLT": (2, 4, 10), "GTBID": (7, 9, 30)}

password = "gl521m"
stored = {}  # tag -> {record key: fields}
lists = {tag: [""] * size for tag, (_, _, size) in LISTS.items()}


def store(tag, fields):
    """Keeps the fields of one command, password first; answers as the device would."""
    global password
    if fields[0] != password:
        return ["ERROR:PASSWORD"]
    # The GTBID page reads a Standard Beacon's (model 5) read interval and beacon number at
    # reply fields 41 and 42, where models 0 and 3 keep their own two values.
    if tag == "GTBID" and fields[3] == "5":
        del fields[11]
    if tag in LISTS:
        at, first, size = LISTS[tag]
        start, end = int(fields[at]), int(fields[at + 1])
        lists[tag][start - 1:end] = fields[first:first + end - start + 1]
        fields = fields[:first] + ["\0"] + fields[first + end - start + 1:]
    if tag == "GTCFG" and fields[1]:
        password = fields[1]
    # GTBAS keeps one record a slot (field 1); every other command one record.
    stored.setdefault(tag, {})[fields[1] if tag == "GTBAS" else ""] = fields
    return ["OK"]


def answer(line):
    if line in ("AT+ESLP=0", "AT+ESLP=1"):
        return ["OK"]
    if line in FIXED:
        return [FIXED[line], "OK"]
    if line.startswith("AT+GT") and line.endswith("?"):
        tag = line[3:-1]
        replies = []
        for key in sorted(stored.get(tag, {}), key=lambda k: int(k) if k.isdigit() else 0):
            text = ",".join(stored[tag][key])
            if tag in LISTS:
                text = text.replace("\0", ",".join(lists[tag]))
            replies.append("+%s:%s,%s" % (tag, DEVICE_NAME, text))
        return replies + ["OK"]
    if line.startswith("AT+GT") and "=" in line and line.endswith("$"):
        tag, _, rest = line[3:-1].partition("=")
        return store(tag, rest.split(",")[:-1])
    return ["ERROR"]


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(sys.argv[1]):
        os.remove(sys.argv[1])
    os.symlink(os.ttyname(slave), sys.argv[1])
    buffer = b""
    while True:
        buffer += os.read(master, 4096)
        while b"\n" in buffer:
            line, buffer = buffer.split(b"\n", 1)
            line = line.decode("ascii", "replace").strip()
            if line:
                os.write(master, "".join(r + "\r\n" for r in answer(line)).encode("ascii"))


if __name__ == "__main__":
    main()
