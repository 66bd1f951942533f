#!/usr/bin/python3
"""Stand-in for the directory server (Active Directory) of the helpdesk site's sign-in mode A: an LDAP v3 listener on
127.0.0.1 that reads its requests as BER, takes a simple bind by account name (sAMAccountName) and password and
answers searches, both from a directory file (LDIF entries, read again for each connection). An unknown name or a wrong
password is refused (invalidCredentials); searching needs a successful bind; userPassword is never handed out.
Usage: directory.py PORT FILE (001_DatabaseHelper/start-site.sh starts it in mode A)."""
import socketserver
import sys


def read(data, pos):
    """The BER element at pos: (tag, contents, position after it)."""
    tag, size, pos = data[pos], data[pos + 1], pos + 2
    if size & 0x80:
        size, pos = int.from_bytes(data[pos:pos + (size & 0x7f)], 'big'), pos + (size & 0x7f)
    return tag, data[pos:pos + size], pos + size


def elements(data):
    """The (tag, contents) of the BER elements that follow each other in data."""
    pos = 0
    while pos < len(data):
        tag, contents, pos = read(data, pos)
        yield tag, contents


def element(tag, contents):
    size = len(contents)
    length = bytes([size]) if size < 0x80 else bytes([0x80 | (size.bit_length() + 7) // 8]) + size.to_bytes((size.bit_length() + 7) // 8, 'big')
    return bytes([tag]) + length + contents


def integer(tag, value):
    return element(tag, value.to_bytes(value.bit_length() // 8 + 1, 'big', signed=True))


def text(value):
    return element(0x04, value.encode())


def message(message_id, op, contents):
    return element(0x30, integer(0x02, message_id) + element(op, contents))


def result(message_id, op, code, diagnostic=''):
    """An LDAPResult: resultCode, matchedDN, diagnosticMessage."""
    return message(message_id, op, integer(0x0a, code) + text('') + text(diagnostic))


def load(path):
    """The directory file's entries: (dn, {attribute: [values]})."""
    entries, entry = [], None
    for line in open(path, encoding='utf-8'):
        if line.startswith('#'):
            continue
        if not line.strip():
            entry = None
            continue
        name, value = (part.strip() for part in line.split(':', 1))
        if entry is None:
            entry = (value, {})
            entries.append(entry)
        else:
            entry[1].setdefault(name, []).append(value)
    return entries


def values(attributes, name):
    return [value for key, found in attributes.items() if key.lower() == name.lower() for value in found]


def matches(attributes, tag, contents):
    """Whether the entry's attributes satisfy the filter: and, or, not, equalityMatch and present; other kinds match nothing."""
    if tag == 0xa0:
        return all(matches(attributes, *f) for f in elements(contents))
    if tag == 0xa1:
        return any(matches(attributes, *f) for f in elements(contents))
    if tag == 0xa2:
        return not matches(attributes, *next(elements(contents)))
    if tag == 0xa3:
        (_, name), (_, wanted) = elements(contents)
        return wanted.decode().lower() in (value.lower() for value in values(attributes, name.decode()))
    if tag == 0x87:
        return bool(values(attributes, contents.decode()))
    return False


def in_scope(dn, base, scope):
    """baseObject (0), singleLevel (1) or wholeSubtree (2) of base."""
    dn, base = dn.lower(), base.lower()
    if scope == 0:
        return dn == base
    if scope == 1:
        return dn.split(',', 1)[-1] == base
    return dn == base or dn.endswith(',' + base)


class Connection(socketserver.StreamRequestHandler):
    def handle(self):
        directory, bound = load(sys.argv[2]), None
        while True:
            head = self.rfile.read(2)
            if len(head) < 2:
                return
            extra = self.rfile.read(head[1] & 0x7f) if head[1] & 0x80 else b''
            _, body, _ = read(head + extra + self.rfile.read(int.from_bytes(extra, 'big') if extra else head[1]), 0)
            parts = list(elements(body))
            message_id = int.from_bytes(parts[0][1], 'big', signed=True)
            op, request = parts[1]
            if op == 0x60:  # BindRequest: version, name, authentication
                (_, version), (_, name), (kind, password) = elements(request)
                accounts = [e for e in directory if name.decode().lower() in (v.lower() for v in values(e[1], 'sAMAccountName'))]
                if kind != 0x80:
                    code = 7  # authMethodNotSupported: only simple binds
                elif int.from_bytes(version, 'big') != 3:
                    code = 2  # protocolError
                elif accounts and password.decode() in values(accounts[0][1], 'userPassword'):
                    code = 0
                else:
                    code = 49  # invalidCredentials
                bound = accounts[0] if code == 0 else None
                print('bind', name.decode(), code, flush=True)
                self.wfile.write(result(message_id, 0x61, code))
            elif op == 0x63:  # SearchRequest: base, scope, deref, size and time limits, typesOnly, filter, attributes
                base, scope, _, _, _, types_only, (kind, wanted), attributes = elements(request)
                wanted_names = [name.decode().lower() for _, name in elements(attributes[1])]
                if bound is None:
                    self.wfile.write(result(message_id, 0x65, 1, 'a successful bind must be completed on the connection'))
                    continue
                found = [e for e in directory if in_scope(e[0], base[1].decode(), scope[1][0]) and matches(e[1], kind, wanted)]
                for dn, entry in found:
                    listed = b''.join(element(0x30, text(name) + element(0x31, b'' if types_only[1] != b'\x00' else b''.join(text(v) for v in found_values)))
                                      for name, found_values in entry.items()
                                      if name.lower() != 'userpassword' and (not wanted_names or '*' in wanted_names or name.lower() in wanted_names))
                    self.wfile.write(message(message_id, 0x64, text(dn) + element(0x30, listed)))
                print('search', base[1].decode(), len(found), flush=True)
                self.wfile.write(result(message_id, 0x65, 0))
            elif op == 0x42:  # UnbindRequest
                return
            elif op != 0x50:  # anything but AbandonRequest: unwillingToPerform, in the request's response
                self.wfile.write(result(message_id, (op | 0x20) + 1, 53))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    Server(('127.0.0.1', int(sys.argv[1])), Connection).serve_forever()
