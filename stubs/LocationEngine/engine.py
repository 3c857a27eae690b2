#!/usr/bin/env python3
# Stands in for the location engine behind LiveServiceHelper.LoopbackProcess: one TCP connection per command
# ("json {"action":[cmd,args...]}" or "rssiin N <wlap reply>"), read to end of stream, answered with one reply
# (JSON, empty for commands without one). It keeps parameters, regions, placed APs, targets and rssi input, and
# places a target at the path-loss weighted centroid of the placed APs in its region that heard it.
# Usage: engine.py PORT   (PORT 0 = pick a free one; the port is printed on the first line)
import json, math, socketserver, sys, threading, time

names = {"maxage": "maxage", "minsignal": "minsig", "optenable": "optimize", "minpc": "minpc", "maxpc": "maxpc",
         "minap": "minap", "maxap": "maxap", "def_A": "defa", "def_N": "defn", "begn": "begn", "endn": "endn",
         "bega": "bega", "enda": "enda", "useradio": "useradio", "usesigmap": "usesigmap"}
params = {"optimize": 0, "minap": 3, "maxap": 10, "minpc": 3, "maxpc": 10, "maxage": 300, "minsig": -90,
          "defa": -40, "defn": 3, "bega": -50, "begn": 2, "enda": -30, "endn": 4, "useradio": 0, "usesigmap": 0}
regions, mapregions, aps, targets, rssi = set(), {}, {}, {}, {}  # aps: wtp -> (x, y, region); rssi: mac -> {wtp: (dBm, time)}
lock = threading.Lock()


def locate(mac, region):
    now, p = time.time(), params
    heard = sorted(((s, aps[w]) for w, (s, t) in rssi.get(mac, {}).items()
                    if w in aps and aps[w][2] == region and s >= p["minsig"] and now - t <= p["maxage"]), reverse=True)
    heard = heard[:int(p["maxap"])]
    n = len(heard)
    if n < max(int(p["minap"]), 1):
        return None
    d = [10 ** ((p["defa"] - s) / (10 * p["defn"])) for s, _ in heard]
    w = [1 / max(x, 0.1) ** 2 for x in d]
    x = sum(wi * a[0] for wi, (_, a) in zip(w, heard)) / sum(w)
    y = sum(wi * a[1] for wi, (_, a) in zip(w, heard)) / sum(w)
    res = [math.hypot(a[0] - x, a[1] - y) - di for (_, a), di in zip(heard, d)]
    age = now - max(rssi[mac][w][1] for w in rssi[mac] if w in aps)
    return {"mac": mac, "x": x, "y": y, "stddev": math.sqrt(sum(r * r for r in res) / n), "age": int(age),
            "metric": sum(s for s, _ in heard) / n, "pc": n * (n - 1) // 2}


def command(text):
    if text.startswith("rssiin "):
        now = time.time()
        for block in json.loads(text.split(" ", 2)[2]):
            for r in block["results"]:
                for w in r["detected_by"]["wtp"]:
                    rssi.setdefault(r["mac"], {})[w["wtp_id"]] = (w["signal_strength"], now)
        return ""
    a = json.loads(text[len("json "):])["action"]
    c, args = a[0], a[1:]
    if c == "restore":
        return json.dumps({k: v for k, v in params.items() if k not in ("useradio", "usesigmap")})
    if c == "apcnt":
        return json.dumps({"val": len(aps)})
    if c == "listhistory":
        return json.dumps([l for l in (locate(m, r) for m, r in targets.items()) if l])
    if c in names:
        params[names[c]] = float(args[0])
    elif c == "reset":
        for s in (regions, mapregions, aps, targets, rssi):
            s.clear()
    elif c == "addregion":
        regions.add(args[0])
    elif c == "removeregion":
        regions.discard(args[0])
        for w in [w for w, a in aps.items() if a[2] == args[0]]:
            del aps[w]
    elif c == "mapregion":
        mapregions[args[0]] = float(args[1])
    elif c == "placexy":
        aps[args[0]] = (float(args[1]), float(args[2]), args[3])
    elif c == "removeap":
        aps.pop(args[0], None)
    elif c == "addtarget":
        targets[args[0]] = args[1]
    elif c == "removetarget":
        targets.pop(args[0], None)
    elif c == "flushrogues":
        rssi.clear()
    else:
        return json.dumps({"error": "unknown command " + c})
    return ""


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        text = self.rfile.read().decode("ascii").strip()
        with lock:
            try:
                reply = command(text)
            except (ValueError, KeyError, IndexError) as e:
                reply = json.dumps({"error": repr(e)})
        self.wfile.write(reply.encode("ascii"))


server = socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
