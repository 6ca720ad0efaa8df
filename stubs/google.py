# Stand-in for the web server of www.google.com: serves the files in stubs/google/ on 127.0.0.1, at a
# free port, to requests for any host, as the HTTP proxy of COMMAND.
# Usage: python3 stubs/google.py COMMAND... (exits with COMMAND's exit code)
import functools
import http.server
import os
import subprocess
import sys
import threading
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # A proxy is asked for the whole address; the host is left out.
        return super().translate_path(urllib.parse.urlsplit(path).path)

    def log_message(self, *args):
        pass


folder = os.path.join(os.path.dirname(os.path.abspath(__file__)), "google")
server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), functools.partial(Handler, directory=folder))
threading.Thread(target=server.serve_forever, daemon=True).start()
# Upper case: HttpClient reads it and NuGet's restore doesn't.
os.environ["HTTP_PROXY"] = "http://127.0.0.1:%d" % server.server_port
sys.exit(subprocess.call(sys.argv[1:]))
