# Stand-in for the maker's WAV library FTP server: read-only pyftpdlib server, one user " " with password " ".
"""Usage: ftpserver.py <home folder> [host] [port]   (defaults 127.0.0.1 21)"""
import logging
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

USER = " "
PASSWORD = " "


class Handler(FTPHandler):
    """Answers SIZE with the stored size in ASCII mode too: Mono's FtpWebRequest sends SIZE without TYPE I first."""

    def ftp_SIZE(self, path):
        current_type, self._current_type = self._current_type, "i"
        try:
            return FTPHandler.ftp_SIZE(self, path)
        finally:
            self._current_type = current_type


if __name__ == "__main__":
    home = sys.argv[1]
    host = sys.argv[2] if len(sys.argv) > 2 else "127.0.0.1"
    port = int(sys.argv[3]) if len(sys.argv) > 3 else 21
    logging.basicConfig(level=logging.DEBUG, format="%(asctime)s %(message)s")
    authorizer = DummyAuthorizer()
    authorizer.add_user(USER, PASSWORD, home, perm="elr")
    Handler.authorizer = authorizer
    FTPServer((host, port), Handler).serve_forever()
