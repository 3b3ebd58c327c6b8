#!/usr/bin/env python3
# Stand-in for the update host (update.example), which can't be had: serves the files of stubs/update by file name on 127.0.0.1,
# also for requests that reach it as an HTTP proxy (the program is started with http_proxy pointing here).
import http.server
import os
import sys
import urllib.parse

FOLDER = os.path.join(os.path.dirname(os.path.abspath(__file__)), "update")


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # A proxied request carries the whole URL; only its file name counts.
        return os.path.join(FOLDER, os.path.basename(urllib.parse.urlsplit(path).path))


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
