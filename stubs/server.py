# Stand-in for the push server: answers each POST with the form fields it received
# and delivers nothing to any device. Start: python3 stubs/server.py PORT
import json, sys, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers['Content-Length'])).decode()
        result = dict(urllib.parse.parse_qsl(body, keep_blank_values=True))
        answer = json.dumps({'ret_code': 0, 'result': result}).encode()
        self.send_response(200)
        self.end_headers()
        self.wfile.write(answer)


HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
