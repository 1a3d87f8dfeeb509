#!/usr/bin/env python3
"""Stand-in for the vendor's SQL Server database (SelraNix's error log and verify date).

A small TDS server on 127.0.0.1 that Mono's System.Data.SqlClient can log in to (no encryption,
the login is accepted as given) and that runs the two stored procedures Database_update calls:
  PRO_GetVerifyDate     one row, column VerifyDateTime: the last-write time of the served
                        category list, so replacing that file makes the parental window offer
                        its update.
  PROC_PRO_AV_ERRORLOG  @Exception, @DateTime: appends a record to the error-log file.
Any other procedure gets an error, as SQL Server answers an unknown procedure.

Usage: sqlserver.py PORT CATEGORY_LIST ERROR_LOG
"""
import datetime
import os
import socketserver
import struct
import sys

PORT, CATEGORY_LIST, ERROR_LOG = int(sys.argv[1]), sys.argv[2], sys.argv[3]
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    data = text.encode('utf-16-le')
    return bytes([len(text)]) + data


def us_varchar(text):
    return struct.pack('<H', len(text)) + text.encode('utf-16-le')


def token(kind, body):
    return bytes([kind]) + struct.pack('<H', len(body)) + body


def done(kind, status=0, curcmd=0, count=0):
    return bytes([kind]) + struct.pack('<HHQ', status, curcmd, count)


def envchange(kind, new, old):
    return token(0xE3, bytes([kind]) + new + old)


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def ucs2(self, chars):
        return self.take(chars * 2).decode('utf-16-le')


def read_value(r):
    """Reads one RPC parameter's TYPE_INFO and value; strings come back as str."""
    kind = r.unpack('<B')
    if kind in (0xE7, 0xA7, 0xEF, 0xAF):  # nvarchar, varchar, nchar, char
        maxlen = r.unpack('<H')
        r.take(5)
        if maxlen == 0xFFFF:  # (max): partially length-prefixed chunks
            if r.unpack('<Q') == 0xFFFFFFFFFFFFFFFF:
                return None
            data = b''
            while True:
                size = r.unpack('<I')
                if size == 0:
                    break
                data += r.take(size)
        else:
            size = r.unpack('<H')
            if size == 0xFFFF:
                return None
            data = r.take(size)
        return data.decode('utf-16-le' if kind in (0xE7, 0xEF) else 'latin-1')
    if kind == 0x26:  # intn
        r.take(1)
        size = r.unpack('<B')
        return int.from_bytes(r.take(size), 'little', signed=True) if size else None
    raise ValueError('parameter type 0x%02x' % kind)


def parse_rpc(data):
    r = Reader(data)
    r.take(r.unpack('<I') - 4)  # ALL_HEADERS
    length = r.unpack('<H')
    name = str(r.unpack('<H')) if length == 0xFFFF else r.ucs2(length)
    r.take(2)  # option flags
    params = {}
    while r.pos < len(r.data):
        pname = r.ucs2(r.unpack('<B'))
        r.take(1)  # status flags
        params[pname.lstrip('@')] = read_value(r)
    return name.split('.')[-1].strip('[]'), params


def prelogin_response():
    options = [(0x00, bytes([15, 0, 0x07, 0xD0, 0, 0])), (0x01, bytes([2])), (0x02, b'\0'),
               (0x03, b''), (0x04, b'\0')]
    offset = len(options) * 5 + 1
    head, body = b'', b''
    for kind, value in options:
        head += struct.pack('>BHH', kind, offset + len(body), len(value))
        body += value
    return head + b'\xff' + body


def login_response(database):
    return (envchange(1, b_varchar(database), b_varchar('master'))
            + envchange(7, bytes([5]) + COLLATION, b'\0')
            + envchange(4, b_varchar('4096'), b_varchar('4096'))
            + token(0xAD, bytes([1]) + bytes([0x74, 0, 0, 4]) + b_varchar('SelraNix SQL stand-in') + bytes([15, 0, 7, 0xD0]))
            + done(0xFD))


def rpc_response(name, params):
    if name == 'PRO_GetVerifyDate':
        stamp = datetime.datetime.fromtimestamp(os.path.getmtime(CATEGORY_LIST)).strftime('%Y-%m-%d %H:%M:%S')
        meta = struct.pack('<BH', 0x81, 1) + struct.pack('<IH', 0, 1) + bytes([0xE7]) + struct.pack('<H', 100) + COLLATION + b_varchar('VerifyDateTime')
        row = bytes([0xD1]) + struct.pack('<H', len(stamp) * 2) + stamp.encode('utf-16-le')
        return meta + row + done(0xFF, 0x10, 0xC1, 1) + bytes([0x79]) + struct.pack('<i', 0) + done(0xFE, 0, 0xE0)
    if name == 'PROC_PRO_AV_ERRORLOG':
        with open(ERROR_LOG, 'a', encoding='utf-8') as log:
            log.write('[%s] %s\n' % (params.get('DateTime'), params.get('Exception')))
        return done(0xFF, 0x10, 0xC3, 1) + bytes([0x79]) + struct.pack('<i', 0) + done(0xFE, 0, 0xE0)
    message = "Could not find stored procedure '%s'." % name
    error = struct.pack('<iBB', 2812, 62, 16) + us_varchar(message) + b_varchar('SelraNix') + b_varchar(name) + struct.pack('<i', 1)
    return token(0xAA, error) + done(0xFE, 0x02, 0xE0)


def login_database(data):
    r = Reader(data)
    r.pos = 36 + 4 * 6  # HostName, UserName, Password, AppName, ServerName, Unused
    r.pos += 4  # CltIntName
    r.pos += 4  # Language
    offset, length = r.unpack('<H'), r.unpack('<H')
    return data[offset:offset + length * 2].decode('utf-16-le') or 'master'


class Handler(socketserver.BaseRequestHandler):
    def receive(self, size):
        data = b''
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def message(self):
        """One TDS message, which may span several packets."""
        data = b''
        while True:
            kind, status, length = struct.unpack('>BBH', self.receive(4))
            self.receive(4)
            data += self.receive(length - 8)
            if status & 0x01:
                return kind, data

    def send(self, payload):
        size, packet = 4096 - 8, 1
        for start in range(0, max(len(payload), 1), size):
            chunk = payload[start:start + size]
            last = start + size >= len(payload)
            self.request.sendall(struct.pack('>BBHHBB', 0x04, 0x01 if last else 0x00, len(chunk) + 8, 0, packet % 256, 0) + chunk)
            packet += 1

    def handle(self):
        try:
            while True:
                kind, data = self.message()
                if kind == 0x12:
                    self.send(prelogin_response())
                elif kind == 0x10:
                    self.send(login_response(login_database(data)))
                elif kind == 0x03:
                    self.send(rpc_response(*parse_rpc(data)))
                elif kind == 0x06:
                    self.send(done(0xFD, 0x20))
                else:
                    self.send(done(0xFD))
        except (EOFError, ConnectionError):
            pass


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    Server(('127.0.0.1', PORT), Handler).serve_forever()
