# Stands in for the Taobao TOP SMS gateway (alibaba.aliqin.fc.sms.num.send) on loopback: it records every request
# the TopSdk client stand-in posts as one JSON line in the log file (argv[2]) and answers with the gateway's XML:
# success, or error_response isv.MOBILE_NUMBER_ILLEGAL when a number in rec_num is not an 11-digit mobile number.
# Replies stay under 500 characters (016 keeps them in SMSDetail.SMSDemo, VarChar(500)).
# Started by scripts/message-servers: python3 gateway.py <port> <logfile>
import json, re, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

FIELDS = ("rec_num", "sms_param", "sms_template_code", "sms_free_sign_name", "extend", "sms_type")

class Gateway(BaseHTTPRequestHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        form = {k: v[0] for k, v in parse_qs(data, keep_blank_values=True).items()}
        rec = {k: form.get(k, "") for k in ("method",) + FIELDS}
        ok = all(re.fullmatch(r"1\d{10}", n) for n in rec["rec_num"].split(","))
        rec["result"] = "success" if ok else "isv.MOBILE_NUMBER_ILLEGAL"
        with open(sys.argv[2], "a", encoding="utf-8") as log:
            log.write(json.dumps(rec, ensure_ascii=False) + "\n")
        rid = uuid.uuid4().hex[:13]
        if ok:
            body = ("<alibaba_aliqin_fc_sms_num_send_response><result><err_code>0</err_code><model>%s^0</model>"
                    "<success>true</success></result><request_id>%s</request_id>"
                    "</alibaba_aliqin_fc_sms_num_send_response>" % (rid, rid))
        else:
            body = ("<error_response><code>15</code><msg>Remote service error</msg>"
                    "<sub_code>isv.MOBILE_NUMBER_ILLEGAL</sub_code><sub_msg>号码格式错误</sub_msg>"
                    "<request_id>%s</request_id></error_response>" % rid)
        out = ('<?xml version="1.0" encoding="utf-8" ?>' + body).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml;charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)

HTTPServer(("127.0.0.1", int(sys.argv[1])), Gateway).serve_forever()
