#!/usr/bin/env bash
# Starts one of the two programs in the foreground: bash start.sh web PORT | bash start.sh sync PORT
# The site (or the Sync service) is served on http://127.0.0.1:PORT/ by nginx, which hands each
# request to fastcgi-mono-server4. Ctrl-C (or SIGTERM to this script) stops both.
# BELVANOR_DB, when set, names the SQLite database file instead of the one web.config names.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
case "${1:-}" in
  web) site="$here/002_BelvaNor/src/BelvaNor/Web" ;;
  sync) site="$here/002_BelvaNor/src/Sync" ;;
  *) echo "usage: bash start.sh web|sync PORT" >&2; exit 2 ;;
esac
port=${2:?usage: bash start.sh web|sync PORT}
[ -f "$site/bin/$([ "$1" = web ] && echo BelvaNor.Web || echo Sync).dll" ] || { echo "not built: run dotnet build BelvaNor.slnx first" >&2; exit 1; }
fcgi=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
run=$(mktemp -d "/tmp/belvanor-$1-$port.XXXXXX")
chmod 711 "$run"  # nginx workers run unprivileged and buffer large request bodies below it
mkdir -p "$run/temp"
cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $run/temp/body;
  fastcgi_temp_path $run/temp/fastcgi;
  proxy_temp_path $run/temp/proxy;
  uwsgi_temp_path $run/temp/uwsgi;
  scgi_temp_path $run/temp/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$port;
    root $site;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fcgi" > "$run/mono.log" 2>&1 &
mono_pid=$!
trap 'kill $mono_pid 2>/dev/null; kill $(cat "$run/nginx.pid" 2>/dev/null) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "BelvaNor $1 on http://127.0.0.1:$port/ (logs in $run)"
nginx -c "$run/nginx.conf" -p "$run" &
wait
