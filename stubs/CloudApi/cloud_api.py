#!/usr/bin/env python3
"""Stand-in for the Dropbox, Google Drive and OneDrive services, which can't be had here.

Serves only the three upload requests AutoBackUp makes, on 127.0.0.1:
  Dropbox       POST /2/files/upload                (Dropbox-API-Arg: {"path": ...})
  Google Drive  POST /upload/drive/v3/files         (multipart/related: JSON metadata, then the file)
  OneDrive      PUT  /v1.0/me/drive/root:/<path>:/content
A request without a bearer token is refused (401); the body is stored as DIR/<service>/<token>/<path>.
Usage: cloud_api.py PORT DIR
"""
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit


def multipart(content_type, body):
    """The parts of a multipart body: (metadata JSON, file bytes)."""
    boundary = re.search(r'boundary="?([^";]+)"?', content_type).group(1).encode()
    parts = [p.split(b"\r\n\r\n", 1)[1][:-2] for p in body.split(b"--" + boundary)[1:-1]]
    return json.loads(parts[0]), parts[1]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.upload()

    def do_PUT(self):
        self.upload()

    def upload(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        auth = self.headers.get("Authorization", "")
        token = auth[len("Bearer "):].strip() if auth.startswith("Bearer ") else ""
        if not token:
            return self.answer(401, {"error": "invalid_access_token"})
        path = unquote(urlsplit(self.path).path)
        onedrive = re.fullmatch(r"/v1\.0/me/drive/root:/(.+):/content", path)
        if self.command == "POST" and path == "/2/files/upload":
            service, target = "dropbox", json.loads(self.headers["Dropbox-API-Arg"])["path"]
        elif self.command == "POST" and path == "/upload/drive/v3/files":
            meta, body = multipart(self.headers["Content-Type"], body)
            service, target = "googledrive", "/".join(meta.get("parents", []) + [meta["name"]])
        elif self.command == "PUT" and onedrive:
            service, target = "onedrive", onedrive.group(1)
        else:
            return self.answer(404, {"error": "not_found"})
        file = os.path.join(sys.argv[2], service, token, target.strip("/"))
        os.makedirs(os.path.dirname(file), exist_ok=True)
        with open(file, "wb") as f:
            f.write(body)
        self.answer(200, {"name": os.path.basename(target), "size": len(body)})

    def answer(self, status, reply):
        data = json.dumps(reply).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
