#!/bin/bash
# Starts the SQL Server stand-in (creating the database in run/ on the first start), the server
# stand-in, then the program under Mono, on the user's display or under Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh || exit 1
. tools/standins.sh
RUN=$PWD/run SQL_PORT=14330 SRV_PORT=18090
export MONO_IOMAP=all XDG_DATA_HOME=$RUN/xdg
standins_start || exit 1
trap standins_stop EXIT
APP=001_VellaRioeMedApp/bin/Debug/VellaRio.eMedApp.exe
if [ -n "${DISPLAY:-}" ]; then mono "$APP"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$APP"; fi
