# Stand-in for the OpenAI API: python3 stubs/openai.py PORT KEY
import json, re, subprocess, sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers["Content-Length"])))
        if self.headers["Authorization"] != "Bearer " + sys.argv[2]:
            return self.reply(401, {"error": {"message": "Invalid API key"}})
        if self.path.endswith("completions"):
            text = body["messages"][-1]["content"].split("\n\n", 1)[-1]
            self.reply(200, {"choices": [{"message": {"content": re.split(r"(?<=[.!?])\s", text, 1)[0]}}]})
        elif self.path.endswith("speech"):
            self.reply(200, subprocess.run("espeak-ng --stdout | lame --quiet - -", shell=True, input=body["input"].encode(), capture_output=True).stdout, "audio/mpeg")
        elif self.path.endswith("generations"):
            self.reply(200, {"data": [{"revised_prompt": body["prompt"], "url": "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGP4DwABAQEAsTj2FAAAAABJRU5ErkJggg=="}]})

    def reply(self, status, payload, content_type="application/json"):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.end_headers()
        self.wfile.write(payload if isinstance(payload, bytes) else json.dumps(payload).encode())


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
