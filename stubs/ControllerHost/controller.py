#!/usr/bin/env python3
# Stands in for the wireless controller's REST API (the gate LiveServiceClient talks to): HTTPS on
# 127.0.0.1 with a self-signed certificate made at start, serving the APs, clients and rogues of a JSON file.
# Usage: controller.py FILE.json PORT   (PORT 0 = pick a free one; the port is printed on the first line)
import json, os, secrets, ssl, subprocess, sys, tempfile, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

data = json.load(open(sys.argv[1]))
sessions = {}  # session cookie -> csrf token


def rogues():
    names = {ap["wtp_id"]: ap.get("name", "") for ap in data["aps"]}
    out = []
    for r in data["rogues"]:
        r = dict(r)
        wtps = r.setdefault("detected_by_wtp", [])
        r.setdefault("detected_by", ["%s (%s)" % (w["wtp_id"], names.get(w["wtp_id"], "")) for w in wtps])
        r.setdefault("wtp_count", len(wtps))
        out.append(r)
    return out


def wlap():
    now = time.strftime("%Y-%m-%d %H:%M:%S")
    return [{"ssid": r.get("ssid"), "channel": r.get("channel", 0), "mac": r["mac"],
             "detected_by": {"wtp": [{"wtp_id": w["wtp_id"], "last_seen": now, "signal_strength": w["signal_strength"]}
                                     for w in r["detected_by_wtp"]]}} for r in rogues()]


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body, cookies=()):
        b = body.encode() if isinstance(body, str) else json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", "text/plain" if isinstance(body, str) else "application/json")
        self.send_header("Content-Length", str(len(b)))
        for c in cookies:
            self.send_header("Set-Cookie", c + "; path=/; HttpOnly")
        self.end_headers()
        self.wfile.write(b)

    def session(self):
        for part in self.headers.get("Cookie", "").split(";"):
            k, _, v = part.strip().partition("=")
            if k == "APSCOOKIE" and v in sessions:
                return v

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
        path = urlsplit(self.path).path
        if path == "/logincheck":
            f = parse_qs(body)
            if f.get("username", [""])[0] != data["username"] or f.get("secretkey", [""])[0] != data["password"]:
                return self.reply(200, "0")
            s, t = secrets.token_hex(16), secrets.token_hex(16)
            sessions[s] = t
            return self.reply(200, "1", ["APSCOOKIE=" + s, "ccsrftoken=" + t])
        if path == "/logout":
            sessions.pop(self.session(), None)
            return self.reply(200, "")
        self.reply(404, "")

    def do_GET(self):
        u = urlsplit(self.path)
        s = self.session()
        if s is None:
            return self.reply(401, "")
        if u.path == "/p/system/setvdom/":
            return self.reply(200, "")
        if u.path == "/api/monitor":
            name = json.loads(parse_qs(u.query)["json"][0])["name"]
            if name == "mfap":
                return self.reply(200, [{"results": data["aps"]}])
            if name == "wlap":
                return self.reply(200, [{"results": wlap()}])
        elif u.path.startswith("/api/v2/monitor/wifi/"):
            if self.headers.get("X-CSRFTOKEN") != sessions[s]:
                return self.reply(403, "")
            what = u.path.rsplit("/", 1)[1]
            if what == "client":
                return self.reply(200, {"status": "success", "results": data["clients"]})
            if what == "rogue_ap":
                return self.reply(200, {"status": "success", "results": rogues()})
        self.reply(404, "")

    def log_message(self, *a):
        pass


d = tempfile.mkdtemp()
cert, key = os.path.join(d, "cert.pem"), os.path.join(d, "key.pem")
subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "1", "-subj", "/CN=127.0.0.1",
                "-keyout", key, "-out", cert], check=True, capture_output=True)
ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
ctx.load_cert_chain(cert, key)
server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), Handler)
server.socket = ctx.wrap_socket(server.socket, server_side=True)
print(server.server_address[1], flush=True)
server.serve_forever()
