#!/bin/bash
# Installs what a new machine lacks, builds, starts the stand-ins on a fresh database and runs the tests.
set -uo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh || exit 1
. tools/standins.sh
RUN=$(mktemp -d) SQL_PORT=14350 SRV_PORT=18095
export MONO_IOMAP=all XDG_DATA_HOME=$RUN/xdg
# fontconfig (Mono) finds the shipped Hindi font by name in $XDG_DATA_HOME/fonts.
mkdir -p "$RUN/xdg/fonts" && cp 001_VellaRioeMedApp/resources/font/MANGAL.TTF "$RUN/xdg/fonts/"
# xunit runs shadow copies of the assemblies; 002's native shim (libwin32shim.so) stays in the build folder.
export LD_LIBRARY_PATH="$PWD/tests/bin/Debug${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
standins_start || exit 1
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/VellaRio.eMed.Tests.csproj --no-build -nologo --blame-hang-timeout 5m
rc=$?
standins_stop
rm -rf "$RUN"
exit $rc
