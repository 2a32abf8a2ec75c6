#!/usr/bin/env python3
# Stand-in for the SMTP server and the SMS gateway (neither can be had here).
# SMTP on 127.0.0.1:2525 (Web.config SMTPClientHost/SMTPPort) takes each mail and keeps it.
# HTTP on 127.0.0.1:8025 is the SMS gateway: every GET (the gateway URL saved on the SMS
# configuration page, e.g. http://127.0.0.1:8025/send?to=DESTKEY&text=MSGKEY) is kept.
# GET /log on the HTTP port returns what was kept: one "MAIL" or "SMS" block each.
import socketserver, threading, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

kept = []
lock = threading.Lock()

def keep(kind, text):
    with lock:
        kept.append("%s\n%s\n" % (kind, text))

class Smtp(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode())

    def handle(self):
        self.reply("220 localhost SMTP stand-in")
        envelope = []
        while True:
            line = self.rfile.readline().decode("utf-8", "replace")
            if not line:
                return
            command = line.strip().upper()
            if command.startswith("EHLO"):
                self.reply("250 localhost")
            elif command.startswith("MAIL") or command.startswith("RCPT"):
                envelope.append(line.strip())
                self.reply("250 ok")
            elif command == "DATA":
                self.reply("354 end with .")
                body = []
                while True:
                    data = self.rfile.readline().decode("utf-8", "replace")
                    if data in (".\r\n", ".\n", ""):
                        break
                    body.append(data[1:] if data.startswith("..") else data)
                keep("MAIL", "\n".join(envelope) + "\n" + "".join(body))
                envelope = []
                self.reply("250 kept")
            elif command == "QUIT":
                self.reply("221 bye")
                return
            else:
                self.reply("250 ok")

class Gateway(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path == "/log":
            with lock:
                body = "".join(kept).encode()
        else:
            keep("SMS", urllib.parse.unquote_plus(self.path))
            body = b"OK"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass

class SmtpServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

if __name__ == "__main__":
    smtp = SmtpServer(("127.0.0.1", 2525), Smtp)
    threading.Thread(target=smtp.serve_forever, daemon=True).start()
    ThreadingHTTPServer(("127.0.0.1", 8025), Gateway).serve_forever()
