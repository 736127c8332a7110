#!/usr/bin/env python3
"""Rewrites the LeftOut list of each part's project file: builds with every file, leaves out the
files that fail and builds again until the rest compiles. Usage: tools/leftout.py [part-folder ...]"""
import os, re, subprocess, sys, html
ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PARTS = ["003_VellaRioeMedDBModel", "005_VellaRiosyreToServiceBroker", "002_VellaRioeMedAppData",
         "004_VellaRiosyreToReport", "001_VellaRioeMedApp"]
ERR = re.compile(r"^(.*?)\((\d+),\d+\): error (CS\d+): (.*?) \[(.*?)\]$")
BEGIN, END = "  <!-- left out: begin -->", "  <!-- left out: end -->"

def csproj(part):
    d = os.path.join(ROOT, part)
    return os.path.join(d, [f for f in os.listdir(d) if f.endswith(".csproj")][0])

def write(proj, left):
    text = open(proj).read()
    text = re.sub(re.escape(BEGIN) + r".*?" + re.escape(END) + r"\n", "", text, flags=re.S)
    lines = [BEGIN, "  <ItemGroup>"]
    for f in sorted(left):
        lines.append('    <LeftOut Include="%s" Gap="%s" />' % (f, html.escape(left[f], quote=True)))
    lines += ["  </ItemGroup>", END]
    text = text.replace("</Project>", "\n".join(lines) + "\n</Project>") if left else text
    open(proj, "w").write(text)

def run(part):
    proj = csproj(part)
    pdir = os.path.dirname(proj)
    write(proj, {})
    left = {}
    for _ in range(30):
        write(proj, left)
        out = subprocess.run(["dotnet", "build", proj, "-nologo", "-clp:NoSummary"], capture_output=True, text=True).stdout
        new = {}
        for line in out.splitlines():
            m = ERR.match(line.strip())
            if not m or os.path.abspath(m.group(5)) != proj:
                continue
            f = os.path.relpath(os.path.abspath(m.group(1)), pdir)
            if f.startswith("..") or f in left:
                continue
            new.setdefault(f, "%s: %s" % (m.group(3), m.group(4)))
        if not new:
            if "error" in out and " 0 Error(s)" not in out and "Build succeeded" not in out:
                print(part, "still fails outside its own files:\n", "\n".join(l for l in out.splitlines() if "error" in l)[:3000])
            break
        left.update(new)
    write(proj, left)
    print("%s: %d files left out" % (part, len(left)))

for part in (sys.argv[1:] or PARTS):
    run(part.rstrip("/"))
