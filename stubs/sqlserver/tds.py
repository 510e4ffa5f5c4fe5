#!/usr/bin/env python3
"""Stand-in for the SQL Server that holds the tutorial-video links (button2_Click).

It listens on 127.0.0.1:1433 and speaks just the TDS that Mono's SqlClient sends for that lookup:
PRELOGIN (encryption not supported), LOGIN7, and the RPC sp_executesql that SqlDataAdapter.Fill
sends for the parameterised SELECT. The statement runs with its parameter values on sqlite3,
against the tables that videolink.sql beside this file creates, and the rows sqlite3 gives are
sent back. Each statement and each row served is printed.
"""
import os
import socketserver
import sqlite3
import struct

HERE = os.path.dirname(os.path.abspath(__file__))

PRELOGIN, LOGIN7, RPC, REPLY = 0x12, 0x10, 0x03, 0x04
SP_EXECUTESQL = 10
NVARCHAR, INTN = 0xE7, 0x26
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS


def b_varchar(text):
    data = text.encode('utf-16-le')
    return bytes([len(text)]) + data


def token(kind, body):
    return bytes([kind]) + struct.pack('<H', len(body)) + body


def done(count=None):
    status = 0x10 if count is not None else 0
    return struct.pack('<BHHQ', 0xFD, status, 0xC1, count or 0)


def column_type(values):
    """The TDS type of a result column, from the Python values sqlite3 gave for it."""
    if {type(v) for v in values if v is not None} == {int}:
        return bytes([INTN, 8])
    return bytes([NVARCHAR]) + struct.pack('<H', 8000) + COLLATION


def value(kind, v):
    if kind == INTN:
        return b'\x00' if v is None else b'\x08' + struct.pack('<q', v)
    if v is None:
        return b'\xff\xff'
    data = str(v).encode('utf-16-le')
    return struct.pack('<H', len(data)) + data


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        part = self.data[self.pos:self.pos + n]
        self.pos += n
        return part

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def param(self):
        """One nvarchar RPC parameter: its name (without @) and its value."""
        name = self.take(self.unpack('<B') * 2).decode('utf-16-le').lstrip('@')
        self.unpack('<B')  # status flags
        if self.unpack('<B') != NVARCHAR:
            raise ValueError('only nvarchar parameters are handled')
        if self.unpack('<H') == 0xFFFF:
            raise ValueError('nvarchar(max) parameters are not handled')
        self.take(5)  # collation
        size = self.unpack('<H')
        return name, None if size == 0xFFFF else self.take(size).decode('utf-16-le')


class Session(socketserver.BaseRequestHandler):
    def receive(self):
        """One TDS message: the payload of its packets up to the end-of-message one."""
        payload = b''
        while True:
            header = self.read(8)
            if not header:
                return None, None
            kind, status, length = struct.unpack('>BBH', header[:4])
            payload += self.read(length - 8)
            if status & 0x01:
                return kind, payload

    def read(self, n):
        data = b''
        while len(data) < n:
            part = self.request.recv(n - len(data))
            if not part:
                return b''
            data += part
        return data

    def send(self, payload):
        size = 4096 - 8
        for i in range(0, max(len(payload), 1), size):
            part = payload[i:i + size]
            last = i + size >= len(payload)
            self.request.sendall(struct.pack('>BBHHBB', REPLY, 1 if last else 0, len(part) + 8, 0, 1, 0) + part)

    def handle(self):
        database = sqlite3.connect(':memory:')
        with open(os.path.join(HERE, 'videolink.sql'), encoding='utf-8') as f:
            database.executescript(f.read())
        while True:
            kind, payload = self.receive()
            if kind is None:
                return
            if kind == PRELOGIN:
                self.send(self.prelogin())
            elif kind == LOGIN7:
                self.send(self.login(payload))
            elif kind == RPC:
                self.send(self.rpc(database, payload))
            else:
                print('message type 0x%02x is not handled' % kind, flush=True)
                return

    def prelogin(self):
        options = [(0x00, bytes([15, 0, 0, 0, 0, 0])),  # version
                   (0x01, b'\x02'),                      # encryption: not supported
                   (0x02, b'\x00'),                      # instance
                   (0x04, b'\x00')]                      # MARS off
        offset = len(options) * 5 + 1
        head, body = b'', b''
        for code, data in options:
            head += struct.pack('>BHH', code, offset + len(body), len(data))
            body += data
        return head + b'\xff' + body

    def login(self, payload):
        where, count = struct.unpack('<HH', payload[68:72])
        catalog = payload[where:where + count * 2].decode('utf-16-le')
        database = token(0xE3, b'\x01' + b_varchar(catalog) + b_varchar(''))
        collation = token(0xE3, b'\x07' + bytes([5]) + COLLATION + b'\x00')
        ack = token(0xAD, b'\x01' + struct.pack('>I', 0x74000004) + b_varchar('stubs/sqlserver')
                    + bytes([15, 0, 0, 0]))
        return database + collation + ack + done()

    def rpc(self, database, payload):
        r = Reader(payload)
        r.take(r.unpack('<I') - 4)  # ALL_HEADERS
        if r.unpack('<H') != 0xFFFF or r.unpack('<H') != SP_EXECUTESQL:
            raise ValueError('only sp_executesql is handled')
        r.unpack('<H')  # option flags
        statement = r.param()[1]
        r.param()  # the parameter declarations
        params = {}
        while r.pos < len(r.data):
            name, v = r.param()
            params[name] = v
        print('statement: %s %r' % (statement, params), flush=True)
        cursor = database.execute(statement, params)
        rows = cursor.fetchall()
        names = [d[0] for d in cursor.description]
        types = [column_type([row[i] for row in rows]) for i in range(len(names))]
        meta = struct.pack('<BH', 0x81, len(names))
        for name, kind in zip(names, types):
            meta += struct.pack('<IH', 0, 0x01) + kind + b_varchar(name)
        data = b''
        for row in rows:
            print('row: %r' % (row,), flush=True)
            data += b'\xd1' + b''.join(value(kind[0], v) for kind, v in zip(types, row))
        return meta + data + done(len(rows))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    with Server(('127.0.0.1', 1433), Session) as server:
        print('listening on 127.0.0.1:1433', flush=True)
        server.serve_forever()
