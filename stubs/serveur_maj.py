#!/usr/bin/env python3
# Remplaçant du serveur de mises à jour du programme (ce n'est pas le vrai) : répond à chaque
# requête GET sur 127.0.0.1 par le numéro de la dernière version publiée, donné en argument.
# Usage : python3 stubs/serveur_maj.py "1.31 Build1" [port]   (port 8642 par défaut)
import http.server
import sys

version = sys.argv[1].encode("latin-1")
port = int(sys.argv[2]) if len(sys.argv) > 2 else 8642


class Reponse(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(version)))
        self.end_headers()
        self.wfile.write(version)


http.server.HTTPServer(("127.0.0.1", port), Reponse).serve_forever()
