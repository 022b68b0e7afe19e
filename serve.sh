#!/usr/bin/env bash
# Usage: bash serve.sh SITE_DIR [HTTP_PORT] [FCGI_PORT]. Makes each SITE_DIR/App_Data/NAME.sql into a missing
# NAME.db, then runs the site under fastcgi-mono-server4 behind nginx on 127.0.0.1 until Ctrl-C or kill.
set -euo pipefail
site=$(cd "$1" && pwd)
http_port=${2:-8080}
fcgi_port=${3:-9000}

for sql in "$site"/App_Data/*.sql; do
  [ -e "$sql" ] || continue
  db=${sql%.sql}.db
  [ -e "$db" ] || sqlite3 "$db" < "$sql"
done
mkdir -p "$site/App_Data/Temp"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
master_process off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$http_port;
    root $site;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi_port;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF

cd "$site"
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fcgi_port /printlog=true > "$run/fastcgi.log" 2>&1 &
fcgi=$!
nginx -c "$run/nginx.conf" -p "$run" &
web=$!
trap 'kill $fcgi $web 2>/dev/null; wait $fcgi $web 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "http://127.0.0.1:$http_port/ (fastcgi log: $run/fastcgi.log)"
wait -n $fcgi $web
