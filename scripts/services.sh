#!/bin/bash
# Installs what a fresh Debian machine lacks and starts what the program and its tests need:
# Firebird with the program's database (scripts/firebird.sh) and the GSM modem stand-in
# (stubs/modem/start.sh) on the port that Conf.ini names.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
need=""
for p in mono-complete xvfb xauth socat gcc; do dpkg -s $p >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
bash "$here/scripts/firebird.sh"
sh "$here/stubs/modem/start.sh" "$(sed -n 's/^PortaCOM=//p' "$here/src/SMSapplication/Conf.ini" | tr -d '\r')" >/dev/null
echo "modem stand-in: ready"
