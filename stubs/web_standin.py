# Stand-in for the web services the program calls (the internet check, LINE Notify, the NHSO e-prescription API),
# on 127.0.0.1:8099 where the settings internet_check_url, line_notify_url and nhso_eprescript_url point.
# Usage: python3 stubs/web_standin.py [port] [log file]; each prescription and LINE message taken is logged.
import hashlib, json, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8099
log_file = sys.argv[2] if len(sys.argv) > 2 else "/tmp/pharms_web_standin.log"
next_id = [0]


def log(kind, text):
    with open(log_file, "a", encoding="utf-8") as f:
        f.write("%s %s %s\n" % (time.strftime("%Y-%m-%d %H:%M:%S"), kind, text))


def check_prescription(body):
    """The error in an e-prescription as f_drugstroe builds it, or None when it is whole."""
    try:
        doc = json.loads(body)
    except ValueError as e:
        return "invalid JSON: %s" % e
    authen = doc.get("authen") or {}
    for key in ("user", "request_time", "token"):
        if not authen.get(key):
            return "authen.%s missing" % key
    data = doc.get("data")
    if not isinstance(data, list) or not data:
        return "data missing"
    for p in data:
        for key in ("hcode", "prescription_no", "pid", "drugstore"):
            if not p.get(key):
                return "data.%s missing" % key
        if not isinstance(p.get("drugs"), list) or not p["drugs"]:
            return "drugs missing"
        for d in p["drugs"]:
            if not d.get("drug_code") or not d.get("dispense_qty"):
                return "drug_code or dispense_qty missing"
    return None


class Handler(BaseHTTPRequestHandler):
    def answer(self, text, content_type="application/json"):
        data = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if "/md5/" in self.path:
            text = unquote(self.path.split("/md5/", 1)[1])
            self.answer(hashlib.md5(text.encode("utf-8")).hexdigest(), "text/plain")
        else:
            self.answer("{}")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        if self.path.endswith("/prescription/send"):
            error = check_prescription(body)
            if error:
                log("prescription-refused", error + " " + body)
                self.answer(json.dumps({"result": {"message": "ERROR"}, "data": [{"process_result": error}]}))
                return
            results = []
            for p in json.loads(body)["data"]:
                next_id[0] += 1
                results.append({"id": next_id[0], "prescription_no": p["prescription_no"], "process_result": "OK"})
            log("prescription", body)
            self.answer(json.dumps({"result": {"message": "OK"}, "data": results}))
        elif "notify" in self.path:
            message = parse_qs(body).get("message", [""])[0]
            log("line", json.dumps({"token": self.headers.get("Authorization", ""), "message": message}, ensure_ascii=False))
            self.answer(json.dumps({"status": 200, "message": "ok"}))
        else:
            self.answer("{}")

    def log_message(self, format, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
