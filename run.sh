#!/bin/sh
# Serves a site folder (src by default) at http://127.0.0.1:8080/ through mono-fastcgi-server4 behind nginx
site=$(readlink -f "${1:-src}")
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$site/" -c "$(readlink -f "$(dirname "$0")")/nginx.conf" -e stderr -g 'daemon off;'
