#!/usr/bin/env python3
"""Stand-in for the licence service (LIC3/LicenceServer.cs posts forms to licence/<action>).

Listens on 127.0.0.1 and refuses every request: no licence is registered here, so no
serial number is accepted, no activation code confirmed and no licence released. Each
request is appended to the log file (one line: action and its form fields).

    python3 licence_server.py PORT [LOGFILE]
"""
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

REASONS = {
    "serial": "No licence is registered for serial number {serial}",
    "activate": "The activation code does not belong to licence code {licence}",
    "release": "Licence {serial} is not activated on install key {install}",
    "code": "No licence code is issued for serial number {serial}",
    "report": "Report not accepted",
}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        length = int(self.headers.get("Content-Length", "0"))
        form = {k: v[0] for k, v in urllib.parse.parse_qs(self.rfile.read(length).decode("utf-8")).items()}
        action = self.path.rstrip("/").rsplit("/", 1)[-1]
        with open(LOG, "a", encoding="utf-8") as log:
            log.write(action + " " + " ".join(f"{k}={v}" for k, v in sorted(form.items())) + "\n")
        reason = REASONS.get(action, "Unknown request {action}")
        try:
            message = reason.format(action=action, **form)
        except KeyError:
            message = "Incomplete request"
        body = f"result=Refused\nmessage={message}\n".encode("utf-8")
        self.send_response(404 if action not in REASONS else 200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8790
    LOG = sys.argv[2] if len(sys.argv) > 2 else "licence_server.log"
    server = HTTPServer(("127.0.0.1", port), Handler)
    print(f"licence service stand-in on 127.0.0.1:{port}", flush=True)
    server.serve_forever()
