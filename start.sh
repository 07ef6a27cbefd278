#!/bin/bash
# Serves the site on 127.0.0.1:${1:-8080} until Ctrl-C; $2 names another copy of src/ to serve.
cd "$(dirname "$0")" && dotnet build -nologo -v q || exit 1
port=${1:-8080} site=$(realpath "${2:-src}") run=$(mktemp -d)
[ -f "$site/App_Data/ecms.db" ] || sqlite3 "$site/App_Data/ecms.db" < src/App_Data/schema.sql
sed "s/PORT/$port/; s/FCGI/$((port + 1))/" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p); rm -rf "$run"' EXIT
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((port + 1)) &
nginx -p "$run" -c nginx.conf &
echo "Serving http://127.0.0.1:$port/"
wait
