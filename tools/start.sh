#!/bin/bash
# Starts the SQL Server stand-in (creating the database in run/ on the first start), the server
# stand-in, then the program under Mono, on the user's display or under Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh || exit 1
. tools/standins.sh
RUN=$PWD/run SQL_PORT=14330 SRV_PORT=18090
export MONO_IOMAP=all XDG_DATA_HOME=$RUN/xdg
# fontconfig (Mono) finds the shipped Hindi font by name in $XDG_DATA_HOME/fonts.
mkdir -p "$RUN/xdg/fonts" && cp 001_VellaRioeMedApp/resources/font/MANGAL.TTF "$RUN/xdg/fonts/"
standins_start || exit 1
trap standins_stop EXIT
# From its output folder, as its installed shortcut starts it (it loads resources/font/MANGAL.TTF from there).
cd 001_VellaRioeMedApp/bin/Debug || exit 1
APP=VellaRio.eMedApp.exe
if [ -n "${DISPLAY:-}" ]; then mono "$APP"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$APP"; fi
