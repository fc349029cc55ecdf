#!/usr/bin/env bash
# Builds L4NDash, lays out the site (site/ with the DLLs in site/bin) and serves it on this machine:
# fastcgi-mono-server4 (Mono's ASP.NET) behind nginx at http://127.0.0.1:PORT/ (PORT: first argument, default 8080).
# nginx also serves stubs/ at /stubs/ (the version file stand-in). Runtime files go to .run/. Stop with Ctrl-C.
set -euo pipefail
cd "$(dirname "$0")"
top=$(pwd)
port=${1:-8080}
fcgi=$((port + 1))
run=$top/.run
mkdir -p "$run"

dotnet build L4NDash.slnx -c Release -v q -nologo
for d in L4NDash*/bin/Release/net48; do cp -f "$d"/*.dll site/bin/; done

user=""
[ "$(id -u)" = 0 ] && user="user root;"
cat > "$run/nginx.conf" <<CONF
$user
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { }
http {
  include /etc/nginx/mime.types;
  access_log $run/nginx-access.log;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  server {
    listen 127.0.0.1:$port;
    root $top/site;
    location /stubs/ { alias $top/stubs/; }
    location ~* \.(css|gif|png|jpg)$ { }
    location / {
      fastcgi_pass 127.0.0.1:$fcgi;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$top/site/" /socket=tcp:127.0.0.1:$fcgi &
mono_pid=$!
trap 'kill $mono_pid 2>/dev/null' EXIT
echo "L4NDash: http://127.0.0.1:$port/Default.aspx"
nginx -c "$run/nginx.conf" -g 'daemon off;'
