#!/usr/bin/env python3
"""Stand-in for the vendor's web site, on 127.0.0.1; the program reaches it through http_proxy.

Usage: vendor_site.py PORT NEWEST_VERSION DOWNLOAD_URL
  .../catalog/version.php answers NEWEST_VERSION and DOWNLOAD_URL, one a line (update check).
  .../catalog/register.php answers "false": this stand-in refuses every registration code.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class Site(BaseHTTPRequestHandler):
    def do_GET(self):
        path = urlsplit(self.path).path
        if path.endswith("/catalog/version.php"):
            body = "%s\n%s\n" % (sys.argv[2], sys.argv[3])
        elif path.endswith("/catalog/register.php"):
            body = "false\n"
        else:
            self.send_error(404)
            return
        data = body.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Site).serve_forever()
