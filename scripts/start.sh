#!/bin/bash
# Builds (unless --no-build) and starts the program: PostgreSQL, the SQL Server stand-in, the web site on
# fastcgi-mono-server4 behind nginx on 127.0.0.1:$WEB_PORT. "scripts/start.sh stop" ends what it started.
set -e
cd "$(dirname "$0")/.."
root=$(pwd)
set -a; . ./settings.env; set +a
mkdir -p .run
stop() {
  for p in .run/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true; rm -f "$p"; done
  [ -f .run/nginx.conf ] && nginx -c "$root/.run/nginx.conf" -s stop 2>/dev/null || true
}
if [ "$1" = stop ]; then stop; exit 0; fi
stop
[ "$1" = --no-build ] || dotnet build Registry.csproj -nologo -v q
scripts/db.sh
scripts/start-sqlserver-standin.sh
site="$root/out/site"
sed -i -e "s/Data Source=127.0.0.1,[0-9]*;/Data Source=127.0.0.1,$SQLSERVER_STANDIN_PORT;/" \
  -e "s#key=\"LogsPath\" value=\"[^\"]*\"#key=\"LogsPath\" value=\"$site/logs\"#" "$site/Web.config"
mkdir -p "$site/logs"
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$FASTCGI_PORT \
  /logfile="$root/.run/fastcgi.log" /printlog=true > "$root/.run/fastcgi.out" 2>&1 &
echo $! > .run/fastcgi.pid
cat > .run/nginx.conf <<CONF
daemon on;
pid $root/.run/nginx.pid;
error_log $root/.run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $root/.run/nginx-body;
  fastcgi_temp_path $root/.run/nginx-fastcgi;
  proxy_temp_path $root/.run/nginx-proxy;
  uwsgi_temp_path $root/.run/nginx-uwsgi;
  scgi_temp_path $root/.run/nginx-scgi;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $site;
    # The encoding the pages are written in (Web.config's globalization), declared with each response.
    charset utf-8;
    location / {
      index Default.aspx;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_read_timeout 300;
    }
  }
}
CONF
nginx -c "$root/.run/nginx.conf"
# The first request compiles and starts the application.
for i in $(seq 1 120); do
  code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$WEB_PORT/SystemCheck.aspx" || true)
  [ "$code" = 200 ] && break; sleep 1
done
echo "Registry running at http://127.0.0.1:$WEB_PORT/ (sign in with HTTP Basic credentials; scripts/start.sh stop ends it)"
