#!/bin/bash
# Stops nginx, fastcgi-mono-server4 and the PostgreSQL cluster that start.sh started.
ROOT=$(cd "$(dirname "$0")" && pwd)
RUN=${TA_RUN:-$ROOT/.run}
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
[ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s quit 2>/dev/null
[ -f "$RUN/fcgi.pid" ] && kill "$(cat "$RUN/fcgi.pid")" 2>/dev/null
[ -d "$RUN/pg" ] && su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' -m fast stop" >/dev/null 2>&1
[ -f "$RUN/mailsms.pid" ] && kill "$(cat "$RUN/mailsms.pid")" 2>/dev/null
rm -f "$RUN/nginx.pid" "$RUN/fcgi.pid" "$RUN/mailsms.pid"
echo stopped
