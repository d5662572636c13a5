#!/usr/bin/env bash
# Stops what web/run.sh started.
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/run/nginx.pid" ] && kill "$(cat "$here/run/nginx.pid")" 2>/dev/null
[ -f "$here/run/fastcgi.pid" ] && kill "$(cat "$here/run/fastcgi.pid")" 2>/dev/null
rm -f "$here/run/nginx.pid" "$here/run/fastcgi.pid"
exit 0
