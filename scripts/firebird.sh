#!/bin/bash
# Installs Debian's Firebird 3 server where it is missing, starts it, and creates the program's
# database user and database (from src/SMSapplication/schema.sql) where they are absent.
# The user, password and path are the ones in src/SMSapplication/bd.ini.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
ini="$here/src/SMSapplication/bd.ini"
get() { sed -n "s/^$1=//p" "$ini" | tr -d '\r'; }
user=$(get Username); pass=$(get Password); db=$(get PathServidor)

if ! command -v isql-fb >/dev/null || [ ! -x /usr/sbin/fbguard ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq firebird3.0-server >/dev/null
fi
# The package does not start the server here: start the guardian as user firebird unless a live
# one runs, and wait until the server takes connections. A killed server can stay behind as a
# zombie, so the port is what is checked, not the process name.
up() { (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null; }
if ! up; then
	pgrep -r R,S,D -x fbguard >/dev/null || su -s /bin/sh firebird -c "/usr/sbin/fbguard -daemon -forever"
	for i in $(seq 150); do up && break; sleep 0.2; done
	up || { echo "firebird: no server on port 3050"; exit 1; }
fi
. /etc/firebird/3.0/SYSDBA.password
if [ ! -f "$db" ]; then
	{ echo "CREATE DATABASE 'localhost:$db' USER '$ISC_USER' PASSWORD '$ISC_PASSWORD' DEFAULT CHARACTER SET UTF8;"
	  echo "CREATE OR ALTER USER $user PASSWORD '$pass';"
	  cat "$here/src/SMSapplication/schema.sql"
	  for t in SMS SMSCONTACTOS SMSGRUPOS SMSCONFIG; do echo "GRANT ALL ON $t TO USER $user;"; done
	  echo "COMMIT;"; } | isql-fb -q -bail
fi
echo "firebird: localhost:$db ready"
