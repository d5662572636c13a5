#!/usr/bin/env bash
# Builds the web application if needed, creates its database when missing, and serves it with
# fastcgi-mono-server4 behind nginx on http://127.0.0.1:$PORT/ (default 8080). Stop: web/stop.sh
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../src" && pwd)
port=${PORT:-8080}
fcgi=${FCGI_PORT:-9001}
state="$here/run"
dotnet build "$root/Practice1.Web.csproj" -nologo -v q
[ -f "$root/App_Data/Database1.db" ] || sqlite3 "$root/App_Data/Database1.db" < "$root/App_Data/Database1.sql"
mkdir -p "$root/images" "$root/Content/Images" "$state/tmp"
cat > "$state/nginx.conf" <<CONF
worker_processes 1;
pid $state/nginx.pid;
error_log $state/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $state/nginx-access.log;
    client_body_temp_path $state/tmp/body;
    fastcgi_temp_path $state/tmp/fastcgi;
    proxy_temp_path $state/tmp/proxy;
    uwsgi_temp_path $state/tmp/uwsgi;
    scgi_temp_path $state/tmp/scgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$fcgi > "$state/fastcgi.log" 2>&1 &
echo $! > "$state/fastcgi.pid"
nginx -c "$state/nginx.conf"
for _ in $(seq 1 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$port/" && break
    sleep 1
done
echo "Serving on http://127.0.0.1:$port/"
