#!/usr/bin/env python3
"""Stand-in for the news site, which can't be reached here: answers every GET with one file.

python3 stubs/rss-server.py PORT FILE
Serves FILE on 127.0.0.1:PORT. A run points the program's fixed feed address here with
http_proxy=http://127.0.0.1:PORT.
"""
import http.server, sys

port, path = int(sys.argv[1]), sys.argv[2]


class Feed(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/rss+xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", port), Feed).serve_forever()
