#!/usr/bin/env python3
"""Replacement for SQL Server, which can't be had here.

Listens on 127.0.0.1 and speaks as much TDS as a SqlClient needs to open a connection and run a
text batch: PRELOGIN (answered with encryption not supported, so no TLS), LOGIN7 (any login is
taken), SQL batch. Each batch is handed as it is to SQLite on the given database file; the client
gets DONE with the row count, or ERROR with SQLite's message.

    python3 stubs/sqlserver/tds_server.py PORT DATABASE_FILE

Port 0 takes a free port. The port in use is printed once the server listens.
"""
import socketserver
import sqlite3
import struct
import sys

PRELOGIN, LOGIN7, SQL_BATCH, ATTENTION, REPLY = 0x12, 0x10, 0x01, 0x06, 0x04
DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x02, 0x10, 0x20


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def done(status, rows=0):
    return b"\xfd" + struct.pack("<HHQ", status, 0, rows)


def error(message):
    body = struct.pack("<iBB", 50000, 1, 16) + us_varchar(message) + b_varchar("sqlite") + b_varchar("") + struct.pack("<i", 1)
    return b"\xaa" + struct.pack("<H", len(body)) + body


def prelogin_reply():
    # VERSION, ENCRYPTION (2: not supported), INSTOPT (0: instance ok), THREADID (none), MARS (off)
    options = [(0x00, bytes([16, 0, 0, 0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x03, b""), (0x04, b"\x00")]
    offset = 5 * len(options) + 1
    table, data = b"", b""
    for token, value in options:
        table += struct.pack(">BHH", token, offset + len(data), len(value))
        data += value
    return table + b"\xff" + data


def login_reply():
    # LOGINACK for TDS 7.4, then DONE
    body = b"\x01" + struct.pack(">I", 0x74000004) + b_varchar("sqlite") + bytes([16, 0, 0, 0])
    return b"\xad" + struct.pack("<H", len(body)) + body + done(0)


class Handler(socketserver.BaseRequestHandler):
    def read_exactly(self, count):
        data = b""
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise ConnectionError("client closed")
            data += chunk
        return data

    def read_message(self):
        payload = b""
        while True:
            kind, status, length = struct.unpack(">BBH", self.read_exactly(8)[:4])
            payload += self.read_exactly(length - 8)
            if status & 0x01:
                return kind, payload

    def send(self, payload, size=4096):
        chunks = [payload[i:i + size - 8] for i in range(0, len(payload), size - 8)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            last = 0x01 if number == len(chunks) else 0x00
            self.request.sendall(struct.pack(">BBHHBB", REPLY, last, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def run_batch(self, payload):
        headers = struct.unpack("<I", payload[:4])[0]
        text = payload[headers:].decode("utf-16-le")
        before = self.database.total_changes
        try:
            self.database.executescript(text)
        except sqlite3.Error as ex:
            return error(str(ex)) + done(DONE_ERROR)
        return done(DONE_COUNT, self.database.total_changes - before)

    def handle(self):
        self.database = sqlite3.connect(self.server.database_file, isolation_level=None)
        try:
            while True:
                kind, payload = self.read_message()
                if kind == PRELOGIN:
                    self.send(prelogin_reply())
                elif kind == LOGIN7:
                    self.send(login_reply())
                elif kind == SQL_BATCH:
                    self.send(self.run_batch(payload))
                elif kind == ATTENTION:
                    self.send(done(DONE_ATTN))
                else:
                    self.send(error("request type 0x%02x is not supported" % kind) + done(DONE_ERROR))
        except ConnectionError:
            pass
        finally:
            self.database.close()


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    server = Server(("127.0.0.1", int(sys.argv[1])), Handler)
    server.database_file = sys.argv[2]
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()
