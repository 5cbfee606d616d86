#!/usr/bin/env python3
# Stand-in for a panel's live I/O service (FormGetInputOutputTest's TCP socket, port 4444).
# Each message is one JSON object with a newline; the panel sends {"type":{"id":2},"data":
# {"index":I,"value":V}} for input I (1-10) and output I (51-62), one message at a time: every
# input's state on connect, then each input change. An output command {"type":{"id":3},"data":
# {"index":"53","value":"1"}} sets the output and is answered with its new state.
# The states are kept in DIR/inputs and DIR/outputs ("index value" lines); write DIR/inputs to
# change an input. Usage: io.py DIR [PORT]
import json, os, socketserver, sys, threading, time

D = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 4444
lock = threading.Lock()

def read(name):
    try:
        with open(os.path.join(D, name)) as f:
            return {int(i): int(v) for i, v in (l.split() for l in f if l.strip())}
    except OSError:
        return {}

def write(name, states):
    with open(os.path.join(D, name), "w") as f:
        f.writelines("%d %d\n" % s for s in sorted(states.items()))

class Panel(socketserver.StreamRequestHandler):
    def send(self, index, value):
        self.wfile.write((json.dumps({"type": {"id": 2}, "data": {"index": index, "value": value}}) + "\n").encode())
        time.sleep(0.1)  # the program reads each message on its own

    def handle(self):
        threading.Thread(target=self.watch, daemon=True).start()
        for line in self.rfile:
            try:
                data = json.loads(line)["data"]
                index, value = int(data["index"]), int(data["value"])
            except (ValueError, KeyError, TypeError):
                continue
            if 51 <= index <= 62 and value in (0, 1):
                with lock:
                    outputs = read("outputs"); outputs[index] = value; write("outputs", outputs)
                    self.send(index, value)

    def watch(self):
        known = {}
        try:
            while True:
                now = {i: v for i, v in read("inputs").items() if 1 <= i <= 10}
                with lock:
                    for i, v in sorted(now.items()):
                        if known.get(i) != v:
                            self.send(i, v)
                known = now
                time.sleep(0.3)
        except OSError:
            pass

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Panel).serve_forever()
