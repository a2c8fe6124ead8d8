#!/usr/bin/env python3
"""Stand-in for an Office 365 / Exchange server, answering the stand-in client in stubs/ExchangeWebServices.cs.

HTTPS on localhost; every request is a POST of JSON ({"action": ...}) to any path, with a Basic login
that must match an account given on the command line (401 otherwise). Each account has one mailbox: a
folder tree under the message folder root (with an Inbox) and the contacts saved in it, kept as
readable JSON in DATA/<account>.json.

  python3 stubs/ews_server.py --cert C --key K --data DIR --account user@example.com:secret [--port 8443]
"""
import argparse
import base64
import json
import os
import ssl
import threading
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

lock = threading.Lock()


def mailbox_path(user):
    return os.path.join(args.data, user + ".json")


def load(user):
    """The account's mailbox, made (with its root and Inbox) and kept on first use."""
    if os.path.exists(mailbox_path(user)):
        with open(mailbox_path(user), encoding="utf-8") as f:
            return json.load(f)
    root = str(uuid.uuid4())
    box = {"folders": [
        {"id": root, "parentId": None, "wellKnown": "msgfolderroot", "displayName": "Top of Information Store", "folderClass": "IPF.Note"},
        {"id": str(uuid.uuid4()), "parentId": root, "wellKnown": "inbox", "displayName": "Inbox", "folderClass": "IPF.Note"},
    ], "contacts": []}
    save(user, box)
    return box


def save(user, box):
    with open(mailbox_path(user), "w", encoding="utf-8") as f:
        json.dump(box, f, indent=2, ensure_ascii=False)


def find(box, folder_id):
    for folder in box["folders"]:
        if folder_id in (folder["id"], folder["wellKnown"]):
            return folder
    raise LookupError("no folder " + str(folder_id))


def public(folder):
    return {k: folder[k] for k in ("id", "displayName", "folderClass")}


def handle(box, req):
    """Carries out one request on the mailbox; returns the answer and whether the mailbox changed."""
    action = req.get("action")
    if action == "GetFolder":
        return public(find(box, req["folderId"])), False
    if action == "FindFolders":
        parent = find(box, req["parentId"])["id"]
        children = [public(f) for f in box["folders"] if f["parentId"] == parent]
        return {"folders": children[:req.get("pageSize") or len(children)]}, False
    if action == "CreateFolder":
        folder = {"id": str(uuid.uuid4()), "parentId": find(box, req["parentId"])["id"], "wellKnown": None,
                  "displayName": req["displayName"], "folderClass": req.get("folderClass") or "IPF.Note"}
        box["folders"].append(folder)
        return {"id": folder["id"]}, True
    if action == "CreateItem":
        item = dict(req["item"], id=str(uuid.uuid4()), parentId=find(box, req["parentId"])["id"])
        box["contacts"].append(item)
        return {"id": item["id"]}, True
    raise ValueError("unknown action " + str(action))


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body, headers=()):
        data = json.dumps(body).encode("utf-8")
        self.send_response(code)
        for name, value in headers:
            self.send_header(name, value)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        user = None
        auth = self.headers.get("Authorization", "")
        if auth.startswith("Basic "):
            user, _, password = base64.b64decode(auth[6:]).decode("utf-8").partition(":")
            if args.accounts.get(user) != password:
                user = None
        if user is None:
            return self.answer(401, {"error": "login refused"}, [("WWW-Authenticate", 'Basic realm="mailbox"')])
        try:
            with lock:
                box = load(user)
                result, changed = handle(box, json.loads(body.decode("utf-8")))
                if changed:
                    save(user, box)
        except LookupError as e:
            return self.answer(404, {"error": str(e)})
        except (ValueError, KeyError) as e:
            return self.answer(400, {"error": str(e)})
        self.answer(200, result)


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="Stand-in Office 365 / Exchange server")
    parser.add_argument("--port", type=int, default=8443)
    parser.add_argument("--cert", required=True)
    parser.add_argument("--key", required=True)
    parser.add_argument("--data", required=True)
    parser.add_argument("--account", action="append", default=[], help="EMAIL:PASSWORD, may be repeated")
    args = parser.parse_args()
    args.accounts = dict(a.split(":", 1) for a in args.account)
    os.makedirs(args.data, exist_ok=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(args.cert, args.key)
    server = ThreadingHTTPServer(("localhost", args.port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("stand-in mailbox server on https://localhost:%d" % args.port, flush=True)
    server.serve_forever()
