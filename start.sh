#!/usr/bin/env bash
# Starts the site: fastcgi-mono-server4 serves src/ on a unix socket, nginx passes
# every request on 127.0.0.1:$PORT (8080 when unset) to it. Build src first.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d)
sed -e "s|@USER@|$(id -un)|; s|@PORT@|${PORT:-8080}|; s|@ROOT@|$root|; s|@RUN@|$run|" "$root/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$root/src" /socket=unix:"$run/fastcgi.socket" &
fastcgi=$!
nginx -p "$run" -c "$run/nginx.conf" -e stderr -g 'daemon off;' &
nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 143' TERM INT
wait -n
