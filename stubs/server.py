#!/usr/bin/env python3
"""Stand-in server for the two servers the program talks to, which can't be had here: the
card search (Consts.SearchMemberUrl, answered from members.tsv) and the release feed
(Consts.RssUri, answered with rss.xml). It listens on 127.0.0.1 and serves as the program's
http_proxy, so it receives whole addresses (GET http://host/path?query). Usage: server.py PORT"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))


def load_cards():
    cards = {}
    with open(os.path.join(HERE, "members.tsv"), encoding="utf-8") as f:
        for line in f:
            line = line.rstrip("\n")
            if line and not line.startswith("#"):
                cards[line.split("\t", 1)[0]] = line
    return cards


CARDS = load_cards()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path.endswith("/member.php"):
            card = CARDS.get(parse_qs(url.query).get("id", [""])[0])
            self.answer(card.encode("utf-8") if card else None, "text/plain; charset=utf-8")
        elif url.path.endswith("/releases/rss"):
            with open(os.path.join(HERE, "rss.xml"), "rb") as f:
                self.answer(f.read(), "application/rss+xml")
        else:
            self.answer(None, "")

    def answer(self, body, content_type):
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
