# Stand-in for the Facebook sign-in service. It serves the address that FbLogonURL names in
# Patcher.ini (in the working folder) on that host and port: the login page redirects to
# startgame.php?authKey=<a new random key>, and startgame.php answers with a small page.
import configparser, http.server, secrets, urllib.parse

ini = configparser.ConfigParser()
ini.read("Patcher.ini", encoding="utf-8")
login = urllib.parse.urlsplit(ini["Patcher"]["FbLogonURL"])


class SignIn(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        if path == login.path:
            self.send_response(302)
            self.send_header("Location", "startgame.php?authKey=" + secrets.token_hex(16))
            self.end_headers()
        elif path.endswith("/startgame.php"):
            self.send_response(200)
            self.send_header("Content-Type", "text/html")
            self.end_headers()
            self.wfile.write(b"<html><body>Starting the game...</body></html>")
        else:
            self.send_error(404)


http.server.HTTPServer((login.hostname, login.port), SignIn).serve_forever()
