#!/usr/bin/env python3
"""Stand-in for the CM11A X10 interface, which is not here: it plays the device on a pseudo-terminal.

python3 stubs/cm11a.py LINK UPLOAD...
Links the terminal's far end at LINK (for example COM1); then for each UPLOAD, written as hex (the
mask byte, then the data bytes: "02 81 82" is N5 On), polls with 0x5A once a second until it reads
0xC3, and sends the count byte and the upload. Keeps the terminal open until it is ended.
"""
import fcntl, os, pty, select, signal, struct, sys, termios, tty

link, uploads = sys.argv[1], sys.argv[2:]
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)

for upload in uploads:
    data = bytes.fromhex(upload)
    while True:
        # A poll that nobody has read yet stays the only one, as a closed port keeps none.
        unread = struct.unpack("i", fcntl.ioctl(slave, termios.FIONREAD, b"\0\0\0\0"))[0]
        if not unread:
            os.write(master, b"\x5a")
        if select.select([master], [], [], 1)[0] and 0xC3 in os.read(master, 64):
            break
    os.write(master, bytes([len(data)]) + data)

signal.pause()
