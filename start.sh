#!/usr/bin/env bash
# Serves src/ (or the folder given) at http://127.0.0.1:8080/WebForm1.aspx:
# Mono's ASP.NET FastCGI server behind nginx in the foreground.
set -e
site=$(readlink -f "${1:-$(dirname "$0")/src}")
tmp=$(mktemp -d)
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:9000 &
trap "kill $! 2>/dev/null" EXIT
cat > "$tmp/nginx.conf" <<END
daemon off;
pid $tmp/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8080;
    location / {
      include /etc/nginx/fastcgi.conf;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
END
nginx -c "$tmp/nginx.conf" -p "$tmp"
