#!/usr/bin/env python3
"""Stand-in for Yahoo's kana-kanji conversion web service (JIM service, "conversion").

It serves GET /JIMService/V1/conversion?appid=..&sentence=..&format=hiragana&mode=roman|predictive&results=N
on 127.0.0.1 and answers UTF-8 XML in the service's ResultSet layout, from the SKK dictionary
(Debian package skkdic, okuri-nasi entries of /usr/share/skk/SKK-JISYO.L).

  mode=roman       the hiragana sentence is cut greedily by the longest reading in the dictionary;
                   each segment has its candidates (a run with no entry: its hiragana and katakana)
  mode=predictive  one segment whose candidates are the words of the readings that begin with the
                   sentence, shortest readings first, at most `results` (default 10)

Usage: python3 server.py [port (8089)] [dictionary (/usr/share/skk/SKK-JISYO.L)]
"""
import bisect
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

PATH = "/JIMService/V1/conversion"


def is_hiragana(text):
    return all("\u3041" <= c <= "\u309f" or c == "ー" for c in text)


def katakana(text):
    return "".join(chr(ord(c) + 0x60) if "\u3041" <= c <= "\u3096" else c for c in text)


def load(path):
    """reading -> candidate words, from the okuri-nasi entries (annotations and Lisp forms dropped)."""
    entries, nasi = {}, False
    with open(path, encoding="euc-jp", errors="replace") as f:
        for line in f:
            if line.startswith(";;"):
                nasi = nasi or line.startswith(";; okuri-nasi entries.")
                continue
            reading, _, rest = line.partition(" /")
            if not nasi or not reading or not is_hiragana(reading):
                continue
            words = [c.split(";")[0] for c in rest.rstrip("\n").split("/")]
            entries[reading] = [w for w in words if w and not w.startswith("(")]
    return entries


DICT = {}
READINGS = []
LONGEST = 1


def unique(words):
    return list(dict.fromkeys(words))


def convert(sentence):
    """[(segment text, candidates)] by greedy longest match."""
    segments, i, run = [], 0, ""
    while i < len(sentence):
        for j in range(min(len(sentence), i + LONGEST), i, -1):
            if sentence[i:j] in DICT:
                break
        else:
            run += sentence[i]
            i += 1
            continue
        if run:
            segments.append((run, [run, katakana(run)]))
            run = ""
        reading = sentence[i:j]
        words = unique(DICT[reading] + [reading, katakana(reading)])
        segments.append((words[0], words))
        i = j
    if run:
        segments.append((run, [run, katakana(run)]))
    return segments


def predict(sentence, results):
    start = bisect.bisect_left(READINGS, sentence)
    end = bisect.bisect_left(READINGS, sentence + "\uffff")
    words = []
    for reading in sorted(READINGS[start:end], key=len):
        words = unique(words + DICT[reading])
        if len(words) >= results:
            break
    return [(sentence, words[:results])] if words else []


def result_set(segments):
    xml = ['<?xml version="1.0" encoding="UTF-8"?>',
           '<ResultSet xmlns="urn:yahoo:jp:jim"><Result><SegmentList>']
    for text, candidates in segments:
        xml.append("<Segment><SegmentText>%s</SegmentText><CandidateList>" % escape(text))
        xml.extend("<Candidate>%s</Candidate>" % escape(c) for c in candidates)
        xml.append("</CandidateList></Segment>")
    xml.append("</SegmentList></Result></ResultSet>")
    return "".join(xml)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != PATH:
            return self.answer(404, "<Error><Message>not found</Message></Error>")
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        sentence = query.get("sentence", "")
        if not query.get("appid") or not is_hiragana(sentence):
            return self.answer(400, "<Error><Message>appid and a hiragana sentence are required</Message></Error>")
        if query.get("mode") == "predictive":
            results = int(query["results"]) if query.get("results", "").isdigit() else 10
            segments = predict(sentence, results)
        else:
            segments = convert(sentence)
        self.answer(200, result_set(segments))

    def answer(self, status, xml):
        body = xml.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    DICT = load(sys.argv[2] if len(sys.argv) > 2 else "/usr/share/skk/SKK-JISYO.L")
    READINGS = sorted(DICT)
    LONGEST = max(map(len, READINGS))
    print("conversion server on http://127.0.0.1:%d%s (%d readings)" % (port, PATH, len(DICT)), flush=True)
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
