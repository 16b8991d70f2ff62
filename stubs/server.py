# Stand-in for the servers frmMain talks to, bound to 127.0.0.1 on the port given as its argument:
# info.tradedesk.example (the licence server: index.php always refuses with "0 results";
# requirements/music.wav, a silent placeholder) and checkip.amazonaws.com (the caller's address).
import http.server
import io
import sys
import wave


def silence(seconds=3, rate=8000):
    data = io.BytesIO()
    with wave.open(data, 'wb') as music:
        music.setnchannels(1)
        music.setsampwidth(1)
        music.setframerate(rate)
        music.writeframes(b'\x80' * (seconds * rate))
    return data.getvalue()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = self.path.split('?')[0]
        if path == '/index.php':
            self.answer(b'0 results', 'text/html')
        elif path == '/requirements/music.wav':
            self.answer(silence(), 'audio/wav')
        elif path == '/':
            self.answer((self.client_address[0] + '\n').encode(), 'text/plain')
        else:
            self.send_error(404)

    def answer(self, body, content_type):
        self.send_response(200)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
