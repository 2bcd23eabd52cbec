#!/bin/sh
# Stand-in for the GSM modem: starts socat's pseudo-terminal pair and modem.py for one port.
#   start.sh [PORT]       (re)start; prints the path to give the program as LD_PRELOAD
#   start.sh stop [PORT]  stop
# PORT defaults to /tmp/gsmmodem: the program opens PORT, modem.py opens PORT.dev.
# Logs: /tmp/<name of PORT>-socat.log and /tmp/<name of PORT>-modem.log. $MODEM_IMEI sets the IMEI.
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
ACTION=start
if [ "$1" = stop ]; then
	ACTION=stop
	shift
fi
PORT=${1:-/tmp/gsmmodem}
NAME=$(basename "$PORT")
PIDS="$PORT.pids"

# Stops the processes that an earlier start of this port recorded, and waits until they are gone.
stop() {
	[ -f "$PIDS" ] || return 0
	for pid in $(cat "$PIDS"); do
		kill "$pid" 2>/dev/null || true
	done
	for pid in $(cat "$PIDS"); do
		while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
	done
	rm -f "$PIDS"
}

stop
[ "$ACTION" = stop ] && exit 0

[ -f "$DIR/ptyfix.so" ] || cc -shared -fPIC -o "$DIR/ptyfix.so" "$DIR/ptyfix.c" -ldl

nohup socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$PORT.dev" >"/tmp/$NAME-socat.log" 2>&1 &
echo $! >"$PIDS"
i=0
until [ -e "$PORT" ] && [ -e "$PORT.dev" ]; do
	i=$((i + 1))
	[ $i -le 50 ] || { echo "socat did not make $PORT (see /tmp/$NAME-socat.log)" >&2; exit 1; }
	sleep 0.1
done

nohup python3 "$DIR/modem.py" serve --port "$PORT" >"/tmp/$NAME-modem.log" 2>&1 &
echo $! >>"$PIDS"
i=0
until python3 "$DIR/modem.py" ping --port "$PORT"; do
	i=$((i + 1))
	[ $i -le 5 ] || { echo "the stand-in on $PORT does not answer (see /tmp/$NAME-modem.log)" >&2; exit 1; }
done
echo "$DIR/ptyfix.so"
