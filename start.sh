#!/bin/bash
# Serves the site on 127.0.0.1:$PORT (default 8080): fastcgi-mono-server4 on $PORT+1 behind nginx.
# Stopping this script stops both.
cd "$(dirname "$0")"
PORT=${PORT:-8080}
SITE=$PWD/ComboBoxTestProject
DB=$SITE/App_Data/TestProjectDB.sdf
[ -f "$DB" ] || sqlite3 "$DB" < "$SITE/App_Data/TestProjectDB.sql"
RUN=$(mktemp -d)
sed "s|@PORT@|$PORT|; s|@FCGI@|$((PORT + 1))|; s|@SITE@|$SITE|" nginx.conf > "$RUN/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$RUN"' EXIT
trap 'exit' INT TERM
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -e stderr -p "$RUN" -c "$RUN/nginx.conf" &
wait
