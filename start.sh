#!/usr/bin/env bash
# Starts the program on the stand-ins: builds if needed, installs the 3ds Max stand-in's registry keys
# (as root), starts the web API stand-in, puts the browser stand-in first on PATH, starts Xvfb where
# there is no display, and runs SyviTro.exe under Mono; when it exits, stops what it started.
cd "$(dirname "$0")" || exit 2
exe=SyviTro/bin/Debug/net48/SyviTro.exe
[ -f "$exe" ] || dotnet build SyviTro.slnx || exit 1
[ "$(id -u)" != 0 ] || mono stubs/3dsMax/bin/Debug/net48/3dsmax.exe --install >/dev/null
. stubs/ApiServer/start.sh
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all
XVFB_PID=
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 >/dev/null 2>&1 &
    XVFB_PID=$!
    export DISPLAY=:99
    sleep 1
fi
trap '[ -z "$API_PID" ] || kill "$API_PID"; [ -z "$XVFB_PID" ] || kill "$XVFB_PID"' EXIT
mono "$exe"
