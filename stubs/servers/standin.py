#!/usr/bin/env python3
"""Stand-in for the game's servers that BravoRix talks to (not the program's own code).

Stands in for: the reload server (ServerPort), the GM server (GMServerPort) and the node
server (nodeserverPort), all speaking "UA" frames over TCP, and, on one HTTP port
(ctrlserverPort), the control server, the operator's platform (sign-in, server list) and the
update server (config_version.txt). Everything listens on 127.0.0.1 only; every reply is
computed from the requests (received files and their MD5s, managers, balances, the clock).

Run:   python3 stubs/servers/standin.py src/BravoRix/config.ini [Cache/config.ini] [--seconds N]
  1st argument: the program's config.ini (ports); default src/BravoRix/config.ini.
  2nd argument (or env BRAVORIX_CACHE_INI): the program's Cache/config.ini whose
      编辑器版本号 the update server reports; default src/BravoRix/Cache/config.ini.
  --seconds N: stop by itself after N seconds (for tests); otherwise runs until killed.
Accounts for the sign-in: accounts.txt next to this file, lines "account=password".
Frame: 0x55 0x41, int32 total length (header included), int16 code, payload; big-endian.
"""
import base64, datetime, hashlib, http.server, io, json, os, socketserver, struct, sys
import threading, time, urllib.parse, zipfile

HOST = "127.0.0.1"
HERE = os.path.dirname(os.path.abspath(__file__))
PLATFORMS = [(1, "平台一"), (2, "平台二")]          # channel id, name
AREAS = ["一区", "二区"]
SERVERS_PER_AREA = 2
MAX_UPLOAD = 5 * 1024 * 1024

lock = threading.Lock()
files = {}       # gv -> {node path: bytes}, what the node holds
uploads = {}     # owner -> {file name: bytes}
managers = {}    # "gv-serverId" -> [role names]
running = {}     # (gv, serverId) -> start time
signed_in = {}   # account -> the server entry of its last sign-in
operator = {}    # "account": the account of the last management login (31012) or channel list (21007)
balances = {}    # account -> int


def now(fmt="%Y-%m-%d %H:%M:%S"):
    return datetime.datetime.now().strftime(fmt)


def stamp():  # the 19 characters the program parses as the server clock
    return now("%Y-%m-%d|%H:%M:%S")


def log(text):
    print("[%s] %s" % (now(), text), flush=True)


def read_config(path):
    values = {}
    with open(path, encoding="utf-8-sig") as f:
        for line in f:
            line = line.strip()
            if line and line[0] not in "#;[" and line.find("=") > 0:
                k, v = line.split("=", 1)
                values[k.strip()] = v.strip()
    return values


# ---- field encodings (src/ByteStream.cs) ----
def mutf8_encode(s):
    out = bytearray()
    for ch in s:
        if ch == "\0":
            out += b"\xc0\x80"
        elif ord(ch) > 0xFFFF:
            u = ord(ch) - 0x10000
            for unit in (0xD800 + (u >> 10), 0xDC00 + (u & 0x3FF)):
                out += chr(unit).encode("utf-8", "surrogatepass")
        else:
            out += ch.encode("utf-8")
    return bytes(out)


def mutf8_decode(b):
    s = b.replace(b"\xc0\x80", b"\0").decode("utf-8", "surrogatepass")
    return s.encode("utf-16-le", "surrogatepass").decode("utf-16-le", "replace")  # joins pairs


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        if self.pos + n > len(self.data):
            raise ValueError("payload too short")
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def left(self): return len(self.data) - self.pos
    def peek(self, n): return self.data[self.pos:self.pos + n]
    def byte(self): return self.take(1)[0]
    def short(self): return struct.unpack(">h", self.take(2))[0]
    def int(self): return struct.unpack(">i", self.take(4))[0]
    def str(self): return self.take(self.short()).decode("utf-8")
    def bytes(self): return self.take(self.int())
    def ints(self): return [self.int() for _ in range(self.short())]

    def strings(self):
        return [mutf8_decode(self.take(struct.unpack(">H", self.take(2))[0]))
                for _ in range(self.short())]


class Writer:
    def __init__(self):
        self.buf = bytearray()

    def byte(self, v): self.buf += struct.pack(">b", v if v < 128 else v - 256); return self
    def int(self, v): self.buf += struct.pack(">i", v); return self

    def str(self, s, fmt=">h"):
        b = s.encode("utf-8")
        self.buf += struct.pack(fmt, len(b)) + b
        return self

    def str1(self, s): return self.str(s, ">i")  # readString1: int32 length

    def strings(self, items):
        self.buf += struct.pack(">h", len(items))
        for s in items:
            b = mutf8_encode(s)
            self.buf += struct.pack(">H", len(b)) + b
        return self


def frame(code, w=None):
    payload = bytes(w.buf) if w else b""
    return b"UA" + struct.pack(">ih", len(payload) + 8, code) + payload


def md5(data):
    return hashlib.md5(data).hexdigest()


def norm(path):  # a node path as held: "/" separators, none leading or doubled
    return "/".join(part for part in path.replace("\\", "/").split("/") if part)


# ---- TCP requests: each handler returns a list of (code, Writer) ----
def on_file_md5(r):  # 21041 pullFileMd5Req
    gv = r.str()
    with lock:
        held = dict(files.get(gv, {}))
    listing = held.get(norm("/data/patch/%s_list.txt" % gv), b"").decode("utf-8", "replace")
    # Name each file the way the program's own listing names it (path from "server_data" on).
    names = {}
    for line in listing.splitlines():
        key = line.split("=", 1)[0]
        names[norm(key)] = key
    lines = [names.get(p, p) + "=" + md5(b) for p, b in sorted(held.items()) if not p.startswith("data/patch/")]
    return [(21042, Writer().strings(lines))]


def on_reload(r):  # 31001 dataReloadReqNew, three forms (MainForm send, send2, dataReloadCallback)
    gv, _, sid = r.str().partition("|")
    if r.peek(4) == b"\x00\x00\x00\x01":  # phase 2: int 1, then upload and delete lists
        r.int()
        up, dele = r.strings(), r.strings()
        with lock:
            held = files.setdefault(gv, {})
            for p in dele:
                held.pop(norm(p), None)
            missing = [p for p in up if norm(p) not in held]
        log("reload %s|%s: %d files live, %d deleted, %d missing" % (gv, sid, len(up), len(dele), len(missing)))
        return [(21040, Writer())]
    paths, lengths, zipped = r.strings(), r.ints(), r.bytes()
    r.str()
    r.int()
    title, deleted, full, account = "", [], 1, ""
    if r.left():
        title, deleted, full, account = r.str(), r.strings(), r.byte(), r.str()
    try:
        with zipfile.ZipFile(io.BytesIO(zipped)) as z:
            content = z.read(z.infolist()[0])
    except (zipfile.BadZipFile, IndexError) as e:
        log("reload %s|%s refused: %s" % (gv, sid, e))
        return [(31002, Writer().str("").int(1))]
    if len(paths) != len(lengths) or sum(lengths) != len(content):
        log("reload %s|%s refused: %d paths, %d lengths, %d bytes" % (gv, sid, len(paths), len(lengths), len(content)))
        return [(31002, Writer().str("").int(1))]
    with lock:
        held = files.setdefault(gv, {})
        if full:
            held.clear()
        for p in deleted:
            held.pop(norm(p), None)
        pos = 0
        for p, n in zip(paths, lengths):
            held[norm(p)] = content[pos:pos + n]
            pos += n
        count = len(held)
    log("reload %s|%s from %s (%s, %s): %d received, %d deleted, %d held"
        % (gv, sid, account, title, "full" if full else "delta", len(paths), len(deleted), count))
    return [(31002, Writer().str("").int(0))]


def on_pull_scripts(r):  # 21038 pullScriptsReq
    last_ip, folder, gv = r.str(), r.str(), r.str()
    with lock:
        n = len(files.get(gv, {}))
    log("pull %s (%d files) from previous node '%s'" % (folder, n, last_ip))
    return [(21039, Writer())]


def own_server():  # an empty request names the server that the operator's account signed in to
    server = signed_in.get(operator.get("account"))
    return (str(server["serverid"]),) * 2 if server else None


def on_start(r):  # 21003 GmStartServerReq; ServerListForm sends it empty
    if not r.left():
        if not own_server():
            return [(21004, Writer().str(stamp() + " no server signed in by the operator, nothing started").int(1))]
        (gv, sid), db_ip, db_port, url, title = own_server(), HOST, "3306", "", "ServerListForm"
    else:
        gv, sid, db_ip, db_port, url, title = r.str(), r.str(), r.str(), r.str(), r.str(), r.str()
    with lock:
        held = [b for p, b in files.get(gv, {}).items() if not p.startswith("data/patch/")]
        n, size = len(held), sum(len(b) for b in held)
        was = running.get((gv, sid))
        running[(gv, sid)] = time.time()
    out = []
    if was:
        out.append((21004, Writer().str("%s %s-%s stopped after %d s (restart)" % (stamp(), gv, sid, time.time() - was)).int(0)))
    out.append((21018, Writer().str("[%s] GameServer %s-%s: loading %d files (%d bytes) of %s" % (now(), gv, sid, n, size, gv)).int(0)))
    out.append((21018, Writer().str("[%s] GameServer %s-%s: database %s:%s, platform %s" % (now(), gv, sid, db_ip, db_port, url)).int(0)))
    out.append((21018, Writer().str("[%s] GameServer %s-%s started for %s" % (now(), gv, sid, title)).int(0)))
    out.append((21004, Writer().str("%s %s-%s loaded %d files" % (stamp(), gv, sid, n)).int(0)))
    out.append((21004, Writer().str("%s %s-%s DaemonMessage: Server start!" % (stamp(), gv, sid)).int(0)))
    return out


def on_stop(r):  # 21005 GmStopServerReq; ServerListForm sends it empty
    if not r.left() and not own_server():
        return [(21006, Writer().str(stamp() + " no server signed in by the operator, nothing stopped"))]
    gv, sid = own_server() if not r.left() else (r.str(), r.str())
    with lock:
        was = running.pop((gv, sid), None)
    text = "stopped after %d s" % (time.time() - was) if was else "was not running"
    return [(21006, Writer().str("%s %s-%s %s" % (stamp(), gv, sid, text)))]


def on_clear_db(r):  # 21019 GmClearDBReq
    gv, sid, db_ip, db_port = r.str(), r.str(), r.str(), r.str()
    with lock:
        state = "running, cleared anyway" if (gv, sid) in running else "stopped"
    return [(21020, Writer().str("%s %s-%s database %s:%s cleared (server %s)" % (stamp(), gv, sid, db_ip, db_port, state)))]


def on_drop_log(r):  # 21034 GmGetDropLogReq: lines of the held files that name each filter word
    words, gv = r.str().replace(",", " ").replace(";", " ").split(), r.str()
    with lock:
        held = dict(files.get(gv, {}))
    out = []
    for word in words:
        hits = 0
        for path, data in sorted(held.items()):
            if path.startswith("data/patch/"):
                continue
            for line in data.decode("gbk", "replace").splitlines():
                if word in line:
                    hits += 1
                    out.append("%s|%s|%s|%s: %s" % (now(), gv, word, path, line.strip()))
        if not hits:
            out.append("%s|%s|%s|0 drops" % (now(), gv, word))
    return [(21035, Writer().str1("\r\n".join(out)))]


def on_upload(r):  # 31003 upLoadSourceReq
    name, owner, data = r.str(), r.str(), r.bytes()
    if not data:
        return [(31004, Writer().int(1).str("empty file"))]
    if len(data) > MAX_UPLOAD:
        return [(31004, Writer().int(2).str("file over 5 MB: %d bytes" % len(data)))]
    with lock:
        uploads.setdefault(owner, {})[name] = data
    log("upload %s by %s: %d bytes" % (name, owner, len(data)))
    return [(31004, Writer().int(0).str(md5(data)))]


def on_sign(r):  # 21036 scriptEncryptReq {strings lines; byte type; str gv} as SignCreat sends it
    lines, kind = r.strings(), r.byte()
    signed = [base64.b64encode(s.encode("utf-8")).decode("ascii") for s in lines]
    return [(21037, Writer().strings(signed).byte(kind))]


def on_recharge(r):  # 21021 GmRechargeReq {str gv; str serverId; str dbIp; str dbPort; str account; int amount}
    r.str(), r.str(), r.str(), r.str()
    account, value = r.str(), r.int()
    with lock:
        balances[account] = balances.get(account, 0) + value
        total = balances[account]
    return [(21022, Writer().str("%s %s recharged %d, balance %d" % (stamp(), account, value, total)))]


def on_channels(r):  # 21007 GmGetAllChannelReq {str account}
    operator["account"] = r.str()
    return [(21008, Writer().str("".join("%d_%s;" % p for p in PLATFORMS)))]


def on_areas(r):  # 21009 GmGetAreaByChannelReq: the server list URL of that channel
    channel = r.str()
    return [(21010, Writer().str("http://%s:%s/serverlist?channel=%s" % (HOST, CONFIG["ctrlserverPort"], urllib.parse.quote(channel))))]


def on_manager(code):  # 21011 add / 21013 delete {str role; str key}; 21015 list {str key}
    def handle(r):
        if code == 21015:
            key = r.str()
            with lock:
                return [(21016, Writer().strings(list(managers.get(key, []))))]
        role, key = r.str(), r.str()
        with lock:
            names = managers.setdefault(key, [])
            if code == 21011:
                ok = bool(role) and role not in names
                if ok:
                    names.append(role)
                tips = "added to %s" % key if ok else "already a manager of %s" % key
            else:
                ok = role in names
                if ok:
                    names.remove(role)
                tips = "removed from %s" % key if ok else "not a manager of %s" % key
        return [(code + 1, Writer().str(stamp() + " " + tips).str(role).int(1 if ok else 0))]
    return handle


HANDLERS = {
    21041: on_file_md5, 31010: lambda r: [], 31001: on_reload, 21038: on_pull_scripts,
    21003: on_start, 21005: on_stop, 21019: on_clear_db, 21034: on_drop_log, 31003: on_upload,
    21036: on_sign, 21021: on_recharge, 21007: on_channels, 21009: on_areas,
    21011: on_manager(21011), 21013: on_manager(21013), 21015: on_manager(21015),
    31012: lambda r: operator.update(account=r.str()) or [(31013, Writer())],
}


class FrameHandler(socketserver.BaseRequestHandler):
    def read(self, n):
        buf = b""
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return buf

    def handle(self):
        port = self.server.server_address[1]
        try:
            while True:
                head = self.read(6)
                if head[:2] != b"UA":
                    log("port %d: bad magic %r, closing" % (port, head[:2]))
                    return
                body = self.read(struct.unpack(">i", head[2:])[0] - 6)
                code = struct.unpack(">h", body[:2])[0]
                handler = HANDLERS.get(code)
                if handler is None:
                    log("port %d: code %d not handled" % (port, code))
                    continue
                try:
                    replies = handler(Reader(body[2:]))
                except (ValueError, UnicodeDecodeError) as e:
                    log("port %d: code %d unreadable: %s" % (port, code, e))
                    continue
                if code != 31010:
                    log("port %d: %d -> %s" % (port, code, [c for c, _ in replies]))
                for c, w in replies:
                    self.request.sendall(frame(c, w))
        except (EOFError, ConnectionError):
            pass


# ---- HTTP: control server, operator platform, update server ----
def server_list(channel):
    names = dict(PLATFORMS)
    if channel not in names:
        return []
    out = []
    for a, area in enumerate(AREAS):
        for k in range(SERVERS_PER_AREA):
            sid = channel * 100 + a * SERVERS_PER_AREA + k + 1
            out.append({"serverid": sid, "serverip": HOST, "serverport": 7000 + sid,
                        "servername": "%s%s%d服" % (names[channel], area, k + 1),
                        "serverstate": 1 if (str(sid), str(sid)) in running else 0,
                        "isnewserver": 1 if a == len(AREAS) - 1 else 0, "priority": k + 1,
                        "servertype": 1, "areaname": area, "areapriority": a + 1})
    return out


class HttpHandler(http.server.BaseHTTPRequestHandler):
    def reply(self, status, body, kind="application/json; charset=utf-8"):
        if not isinstance(body, str):
            body = json.dumps(body, ensure_ascii=False)
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        log("http " + fmt % args)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        q = {k: v[-1] for k, v in urllib.parse.parse_qs(url.query, keep_blank_values=True).items()}
        if url.path == "/" and q.get("method") == "get_virtual_machine_ip":
            self.reply(200, {"code": 0, "msg": "node_%s/%s" % (q.get("gamever", ""), HOST)})
        elif url.path == "/api/auto/get_node_ip":
            self.reply(200, {"ret": 0, "data": "node_%s_%s/%s" % (q.get("version", ""), q.get("type", ""), HOST)})
        elif url.path == "/config_version.txt":
            try:
                version = read_config(CACHE_INI).get("编辑器版本号")
            except OSError:
                version = None
            if version is None:
                self.reply(404, "no 编辑器版本号 in " + CACHE_INI, "text/plain; charset=utf-8")
            else:
                self.reply(200, "编辑器版本号=%s\r\n" % version, "text/plain; charset=utf-8")
        elif url.path == "/login":
            self.login(q)
        elif url.path == "/serverlist":
            try:
                channel = int(q.get("channel", ""))
            except ValueError:
                channel = None
            entries = server_list(channel)
            self.reply(200, {"serverlist": entries, "data": {"serverlist": entries}})
        else:
            self.reply(404, {"code": 404, "msg": "unknown path " + url.path})

    def login(self, q):
        account, password = q.get("account", ""), q.get("password", "")
        if not account or read_config(os.path.join(HERE, "accounts.txt")).get(account) != password:
            return self.reply(200, {"code": 1, "msg": "账号或密码错误"})
        servers = [s for c, _ in PLATFORMS for s in server_list(c)]
        wanted = q.get("serverid", "")
        server = next((s for s in servers if str(s["serverid"]) == wanted), servers[0])
        with lock:
            balance = balances.setdefault(account, 0)
            signed_in[account] = server
        self.reply(200, {"code": 0, "msg": "ok", "data": {
            "gamever": str(server["serverid"]), "serverid": server["serverid"], "account": account,
            "balance": str(balance), "dbip": HOST, "dbport": 3306, "server": server}})


class TcpServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


class HttpServer(http.server.ThreadingHTTPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(argv):
    global CONFIG, CACHE_INI
    seconds = None
    if "--seconds" in argv:
        i = argv.index("--seconds")
        seconds = float(argv[i + 1])
        argv = argv[:i] + argv[i + 2:]
    CONFIG = read_config(argv[0] if argv else "src/BravoRix/config.ini")
    CACHE_INI = argv[1] if len(argv) > 1 else os.environ.get("BRAVORIX_CACHE_INI", "src/BravoRix/Cache/config.ini")
    servers = []
    for port in sorted({int(CONFIG[k]) for k in ("ServerPort", "GMServerPort", "nodeserverPort")}):
        servers.append(TcpServer((HOST, port), FrameHandler))
    servers.append(HttpServer((HOST, int(CONFIG["ctrlserverPort"])), HttpHandler))
    for s in servers:
        threading.Thread(target=s.serve_forever, daemon=True).start()
        log("listening on %s:%d" % s.server_address)
    try:
        time.sleep(seconds) if seconds is not None else threading.Event().wait()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main(sys.argv[1:])
