#!/bin/bash
# Starts the program as a user would: services up, built, run under mono (under Xvfb where there
# is no display), with the library that lets mono's SerialPort open the modem stand-in's pty.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
bash "$here/scripts/services.sh"
dotnet build -nologo -v q "$here/src/SMSapplication.csproj"
cd "$here/src/bin/Debug/net48"
export LANG=C MONO_IOMAP=all LD_PRELOAD="$here/stubs/modem/ptyfix.so"
if [ -n "$DISPLAY" ]; then exec mono SMSapplication.exe; else exec xvfb-run -a mono SMSapplication.exe; fi
