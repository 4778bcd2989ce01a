#!/usr/bin/env python3
"""Stand-in for the update server that the program's ClsUpdate asks (its address is the setting
UpdateServer in App.config). It serves, from a folder, the newest version of each program and its
installer, and appends each statistics report it receives to a file there.

The folder holds one subfolder per program: FOLDER/<app>/version.txt with two lines, the newest
version and the installer's file name; the installer itself beside it; the reports are appended
to FOLDER/<app>/statistics.log.
  POST /<app>/check   (body: the statistics) answers the two lines of version.txt
  GET  /<app>/<file>  answers the file
Usage: update-server.py FOLDER [PORT]   listens on 127.0.0.1, port 8731 unless given.
"""
import os
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ROOT = os.path.abspath(sys.argv[1])


class Handler(BaseHTTPRequestHandler):
    def file_for(self):
        parts = [p for p in self.path.split("?")[0].split("/") if p not in ("", ".", "..")]
        return os.path.join(ROOT, *parts) if len(parts) == 2 else None

    def answer(self, path):
        if path is None or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.answer(self.file_for())

    def do_POST(self):
        path = self.file_for()
        if path is None or os.path.basename(path) != "check":
            self.send_error(404)
            return
        report = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        app_dir = os.path.dirname(path)
        if not os.path.isdir(app_dir):
            self.send_error(404)
            return
        with open(os.path.join(app_dir, "statistics.log"), "ab") as log:
            log.write(time.strftime("# %Y-%m-%d %H:%M:%S\n").encode() + report + b"\n")
        self.answer(os.path.join(app_dir, "version.txt"))


port = int(sys.argv[2]) if len(sys.argv) > 2 else 8731
ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
