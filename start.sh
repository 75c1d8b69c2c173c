#!/bin/sh
# Serves the site on http://127.0.0.1:8080/ until stopped: nginx in front of fastcgi-mono-server4.
cd "$(dirname "$0")"
mkdir -p /tmp/categories-nginx
fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:9081 & mono=$!
nginx -p "$PWD/" -c nginx.conf & nginx=$!
trap 'kill $mono $nginx; wait' INT TERM
wait
