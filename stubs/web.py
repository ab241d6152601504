#!/usr/bin/env python3
"""Stand-in for the web services the program calls, on 127.0.0.1, for this machine.

Answers from the video titles and URLs in corpus.tsv beside it, computing each answer from
the request:
- /complete/search?q=...&callback=...: the corpus titles that begin with q, as the
  callback-wrapped list of [suggestion, 0] entries that GetSuggestion parses;
- /results?search_query=allintitle: ...: how many titles hold every word of the query (the
  exact phrase when it is quoted), in the element of class "num-results first-focus";
- /search?q=...&start=N: the titles holding every word of q, from offset N in pages of 10,
  as <h3 class="r"><a href="..."> results; the last page says the rest were omitted.
The program reaches the first two through its settings and the third as an HTTP proxy
(http_proxy), so a request line may carry a whole URL.

Usage: python3 web.py [--port N]   (0 picks a free port; the port is printed on stdout)
"""
import html, json, os, re, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

PAGE = 10

def words(text):
    return re.findall(r"[a-z0-9]+", text.lower())

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "corpus.tsv"), encoding="utf-8") as f:
    CORPUS = [tuple(line.rstrip("\n").split("\t")) for line in f if line.strip()]

def matching(query):
    """Titles that hold every word of the query, or the exact phrase when it is quoted."""
    query = query.strip()
    if len(query) > 1 and query[0] == query[-1] == '"':
        phrase = " " + " ".join(words(query)) + " "
        return [(t, u) for t, u in CORPUS if phrase in " " + " ".join(words(t)) + " "]
    wanted = set(words(query))
    return [(t, u) for t, u in CORPUS if wanted and wanted <= set(words(t))]

def suggest(q, callback):
    prefix = " ".join(q.lower().split())
    found = [[t, 0] for t, _ in CORPUS if t.lower().startswith(prefix)]
    body = json.dumps([q, found, {"k": 1}], separators=(",", ":"))
    return "%s && %s(%s)" % (callback, callback, body)

def count(query):
    query = re.sub(r"^allintitle:", "", query.replace("\u00a0", " "))
    n = len(matching(query))
    return '<html><body><p class="num-results first-focus">About %d results</p></body></html>' % n

def search(q, start):
    found = matching(q)
    page = found[start:start + PAGE]
    items = "".join('<div class="g"><h3 class="r"><a href="%s">%s</a></h3></div>\n' % (html.escape(u), html.escape(t))
                    for t, u in page)
    if start + PAGE >= len(found):
        items += ("<p>In order to show you the most relevant results, we have omitted some entries "
                  "very similar to the %d already displayed.</p>" % len(found))
    return "<html><body>\n%s</body></html>" % items

class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        args = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/complete/search":
            body, kind = suggest(args.get("q", ""), args.get("callback", "callback")), "text/javascript"
        elif url.path == "/results":
            body, kind = count(args.get("search_query", "")), "text/html"
        elif url.path == "/search":
            body, kind = search(args.get("q", ""), int(args.get("start", "0"))), "text/html"
        else:
            self.send_error(404)
            return
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

if __name__ == "__main__":
    port = int(sys.argv[sys.argv.index("--port") + 1]) if "--port" in sys.argv else 8765
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
