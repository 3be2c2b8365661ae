# A stand-in for SQL Server: answers TDS from an in-memory SQLite database.
import socket, sqlite3, struct, sys, threading
db = sqlite3.connect(':memory:', check_same_thread=False)
db.executescript(open(sys.argv[1]).read())

def text(s):
    return str(s).encode('utf-16-le')

def result(sql):
    cur = db.execute(sql)
    rows = cur.fetchall()
    out = b'\x81' + struct.pack('<H', len(cur.description))
    for name, *_ in cur.description:
        out += bytes.fromhex('000000000100e7401f0904d00034') + bytes([len(name)]) + text(name)
    for row in rows:
        out += b'\xd1'
        for v in row:
            out += b'\xff\xff' if v is None else struct.pack('<H', len(text(v))) + text(v)
    return out + bytes.fromhex('fd1000c100') + struct.pack('<Q', len(rows))

def serve(c):
    f = c.makefile('rb')
    while head := f.read(8):
        data = f.read(struct.unpack('>H', head[2:4])[0] - 8)
        if head[0] == 18:
            out = bytes.fromhex('00000b00060100110001ff0f0007d0000002')
        elif head[0] == 16:
            out = bytes.fromhex('ad0a000174000004000f000000fd' + '00' * 12)
        else:
            out = result(data[struct.unpack('<I', data[:4])[0]:].decode('utf-16-le'))
        c.sendall(struct.pack('>BBH4x', 4, 1, len(out) + 8) + out)

server = socket.create_server(('127.0.0.1', 1433))
while True:
    threading.Thread(target=serve, args=(server.accept()[0],)).start()
