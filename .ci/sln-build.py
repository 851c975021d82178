#!/usr/bin/env python3
"""Puts projects in or out of the solution build: .ci/sln-build.py on|off NAME [NAME ...]
(NAME = project name, e.g. 033_IOLorvovoSdk). A project out of the build stays in the solution."""
import re, sys

mode, names = sys.argv[1], sys.argv[2:]
path = "SpendCatcher.sln"
text = open(path).read()
for name in names:
    m = re.search(r'"%s", "[^"]+", "\{([0-9A-F-]+)\}"' % re.escape(name), text)
    if not m:
        sys.exit("no project " + name)
    guid = m.group(1)
    text = re.sub(r"\n\t\t\{%s\}\.[^\n]*\.Build\.0 = [^\n]*" % guid, "", text)
    if mode == "on":
        text = re.sub(r"(\n\t\t\{%s\}\.([^\n]*)\.ActiveCfg = ([^\n]*))" % guid,
                      lambda a: a.group(1) + "\n\t\t{%s}.%s.Build.0 = %s" % (guid, a.group(2), a.group(3)), text)
open(path, "w").write(text)
