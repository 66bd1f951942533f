#!/usr/bin/env python3
"""Writes the Win32 resource file that stands in for the generated pages' string resource.

ASP.NET's generated page classes read their literal markup from a Win32 resource of type 0x65
(ReadStringResource, CreateResourceBasedLiteralControl). That resource is absent, so the one built
into Helpdesk.dll holds only blanks: each literal it backs renders as a blank placeholder."""
import struct, sys

def entry(type_id, name_id, data):
    header = struct.pack('<II', len(data), 32) + struct.pack('<HHHH', 0xFFFF, type_id, 0xFFFF, name_id)
    header += struct.pack('<IHHII', 0, 0x30, 0, 0, 0)
    return header + data + b'\0' * ((4 - len(data) % 4) % 4)

# The largest offset + length the pages ask for is 28174 (MainPage's banner).
with open(sys.argv[1], 'wb') as f:
    f.write(entry(0, 0, b'') + entry(0x65, 0x65, b' ' * 32768))
