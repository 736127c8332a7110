#!/bin/bash
# Installs what a new machine lacks (Debian's Mono, libgdiplus, Xvfb, poppler) and builds everything.
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
for c in mono xvfb-run pdftoppm; do command -v $c >/dev/null || need=1; done
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need=1
if [ -n "$need" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete libgdiplus xvfb xauth poppler-utils >/dev/null
fi
make -s -C stubs/native
dotnet build stubs/SqlServer -nologo -v q -clp:ErrorsOnly
dotnet build VellaRioeMed.sln -nologo -v q -clp:ErrorsOnly
