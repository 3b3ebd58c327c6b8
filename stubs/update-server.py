#!/usr/bin/env python3
# Stand-in for the update host (update.example), which can't be had: serves the files of stubs/update by file name on 127.0.0.1,
# over HTTPS to requests that reach it as an HTTP proxy (the program is started with http_proxy pointing here).
# Its certificate and key are stubs/update-host.pem, made for update.example alone; the start trusts it with cert-sync --user.
import http.server
import os
import socketserver
import ssl
import sys
import urllib.parse

FOLDER = os.path.join(os.path.dirname(os.path.abspath(__file__)), "update")
CERTIFICATE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "update-host.pem")


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # A proxied request carries the whole URL; only its file name counts.
        return os.path.join(FOLDER, os.path.basename(urllib.parse.urlsplit(path).path))

    def do_CONNECT(self):
        # The proxy's tunnel ends here: the requests inside it are answered as update.example.
        self.send_response(200, "Connection established")
        self.end_headers()
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(CERTIFICATE)
        self.connection = context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = socketserver._SocketWriter(self.connection)
        self.close_connection = False


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
