#!/bin/sh
# Serves the site on http://127.0.0.1:8080/ until stopped: nginx in front of fastcgi-mono-server4.
cd "$(dirname "$0")"
mkdir -p /tmp/categories-nginx
trap 'trap - INT TERM; kill 0' INT TERM
fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:9081 &
nginx -p "$PWD/" -c nginx.conf &
wait
