#!/usr/bin/env bash
# Builds the hub and serves it on 127.0.0.1 until Ctrl-C: the stand-ins of stubs/ (127.0.0.1:8090),
# the ASP.NET application hubbancariows on Mono's FastCGI server (127.0.0.1:9000) and nginx in
# front of it (http://127.0.0.1:8080/IntegradorHubBancario.asmx).
set -euo pipefail
raiz=$(cd "$(dirname "$0")" && pwd)
run="$raiz/.run"
export MONO_IOMAP=all

dotnet build "$raiz/hubbancario.sln"
mkdir -p "$run/tmp"
trap 'kill $(jobs -p) 2>/dev/null' EXIT

mono "$raiz/stubs/bin/Debug/stubs.exe" http://127.0.0.1:8090/ >"$run/stubs.log" 2>&1 &
fastcgi-mono-server4 /applications=/:"$raiz/hubbancariows" /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 &

cat >"$run/nginx.conf" <<CONF
$([ "$(id -u)" = 0 ] && echo "user root;")
daemon off;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log $run/nginx-access.log;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    uwsgi_temp_path $run/tmp/uwsgi;
    scgi_temp_path $run/tmp/scgi;
    client_max_body_size 50m;
    server {
        listen 127.0.0.1:8080;
        root $raiz/hubbancariows;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
echo "hubbancario: http://127.0.0.1:8080/IntegradorHubBancario.asmx"
nginx -c "$run/nginx.conf"
