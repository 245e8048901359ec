# Stand-in for the maker's Extranet web service: PCB registration, newest software and firmware versions, firmware package.
"""Answers GET requests under /extranet/ from a JSON data file that is re-read at every request.

Usage: extranet.py <data file> [host] [port]   (defaults 127.0.0.1 8086)
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

BASE = "/extranet/"
DATA_FILE = os.path.abspath(sys.argv[1])


def normalized(code):
    """Software codes compare without case and underscores (RAPSODY_BOX, RAPsodyBox and RAPSODYBOX are one)."""
    return code.replace("_", "").upper()


def lookup(table, code):
    """The entry of the table whose key matches the code, else None."""
    for key, value in table.items():
        if normalized(key) == normalized(code):
            return value
    return None


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type="text/plain; charset=utf-8"):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        try:
            self.route()
        except Exception as error:
            self.answer(500, "Error: %s" % error)

    def route(self):
        url = urlsplit(self.path)
        query = {key: values[0] for key, values in parse_qs(url.query).items()}
        if not (url.path + "/").startswith(BASE):
            return self.answer(404, "Not found")
        route = url.path[len(BASE) - 1:].strip("/")
        with open(DATA_FILE, encoding="utf-8") as data_file:
            data = json.load(data_file)
        if route == "":
            return self.answer(200, "Extranet")
        if route == "pcb":
            serial = query.get("serial", "").strip().upper()
            if serial.startswith("0X"):
                serial = serial[2:]
            pcbs = {key.upper(): value for key, value in data.get("pcb", {}).items()}
            return self.answer(200, str(pcbs.get(serial, -1)))
        code = query.get("code", "")
        if route == "software":
            version = lookup(data.get("software", {}), code)
            return self.answer(200, version) if version else self.answer(404, "Unknown software")
        firmware = lookup(data.get("firmware", {}), code)
        if firmware is None or route not in ("firmware", "firmware/package"):
            return self.answer(404, "Not found")
        if route == "firmware":
            return self.answer(200, firmware["version"])
        with open(os.path.join(os.path.dirname(DATA_FILE), firmware["package"]), "rb") as package:
            return self.answer(200, package.read(), "application/octet-stream")


if __name__ == "__main__":
    host = sys.argv[2] if len(sys.argv) > 2 else "127.0.0.1"
    port = int(sys.argv[3]) if len(sys.argv) > 3 else 8086
    ThreadingHTTPServer((host, port), Handler).serve_forever()
