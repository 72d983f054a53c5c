#!/usr/bin/env python3
"""Stand-in for the licence server that 006's Client talks to.

It refuses every request (HTTP 403) with a message, in the body shape that the
Client reads for that call: a JSON string for the registration, feature and
auto-update calls, an object with a Message for the others. It grants nothing.

    python3 stubs/licence_server.py [port]      (default 8750)

and point the Client at it with FENREVEL_LICENSING_HOST=http://localhost:8750
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

REFUSAL = "The licence server refused the request: this server grants no licences."
STRING_BODIES = ("/api/registration/", "/api/license/features", "/api/autoupdate")


class Refuse(BaseHTTPRequestHandler):
    def refuse(self):
        length = int(self.headers.get("Content-Length") or 0)
        if length:
            self.rfile.read(length)
        path = self.path.split("?")[0]
        body = REFUSAL if path.startswith(STRING_BODIES) else {"Message": REFUSAL}
        data = json.dumps(body).encode()
        self.send_response(403)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    do_GET = do_POST = do_DELETE = refuse

    def log_message(self, format, *args):
        sys.stderr.write("licence_server: %s %s\n" % (self.command, self.path.split("?")[0]))


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8750
    server = ThreadingHTTPServer(("127.0.0.1", port), Refuse)
    print("licence server stand-in refusing on http://localhost:%d" % port, flush=True)
    server.serve_forever()
