#!/bin/bash
# Builds the site, then starts a private PostgreSQL cluster (loaded from db/schema.sql and db/seed.sql
# the first time), fastcgi-mono-server4 and nginx, serving web/ at http://127.0.0.1:$TA_HTTP_PORT/.
# Ports and the run folder can be set: TA_HTTP_PORT (8080), TA_FCGI_PORT (9000), TA_PGPORT (5433), TA_RUN (.run).
# TA_FRESH=1 makes a new database.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
RUN=${TA_RUN:-$ROOT/.run}
HTTP_PORT=${TA_HTTP_PORT:-8080}
FCGI_PORT=${TA_FCGI_PORT:-9000}
PGPORT=${TA_PGPORT:-5433}
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
mkdir -p "$RUN/tmp" "$RUN/mail"
chmod 777 "$RUN" "$RUN/mail"

if [ "$TA_NOBUILD" != 1 ]; then
  (cd "$ROOT/resources" && dotnet build -nologo -v q App_GlobalResources.csproj) >/dev/null
  (cd "$ROOT/app" && dotnet build -nologo -v q Site.csproj | grep -E " error |rror\(s\)" | sort -u)
  # jQuery and Bootstrap 3 (package.json), served from web/bootstrap and web/Scripts
  (cd "$ROOT" && npm install --no-audit --no-fund -s)
  mkdir -p "$ROOT/web/bootstrap" && cp -r "$ROOT/node_modules/bootstrap/dist/." "$ROOT/web/bootstrap/"
  cp "$ROOT/node_modules/jquery/dist/jquery.min.js" "$ROOT/web/Scripts/"
fi

# PostgreSQL
if [ "$TA_FRESH" = 1 ] && [ -d "$RUN/pg" ]; then
  su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' -m fast stop" >/dev/null 2>&1 || true
  rm -rf "$RUN/pg"
fi
NEWDB=0
if [ ! -d "$RUN/pg" ]; then
  mkdir -p "$RUN/pg" && chown postgres "$RUN/pg"
  su postgres -c "$PGBIN/initdb -D '$RUN/pg' -A trust -U postgres" >/dev/null
  NEWDB=1
fi
if ! su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' status" >/dev/null 2>&1; then
  su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' -w -l '$RUN/pg.log' -o \"-p $PGPORT -k /tmp -c listen_addresses=127.0.0.1\" start" >/dev/null
fi
if [ $NEWDB = 1 ]; then
  psql -q -h 127.0.0.1 -p $PGPORT -U postgres -c "CREATE ROLE ta LOGIN PASSWORD 'ta'" -c "CREATE DATABASE ta OWNER ta"
  for f in schema seed; do
    psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $PGPORT -U ta -d ta -f "$ROOT/db/$f.sql" >/dev/null
  done
fi

# the SMTP and SMS gateway stand-in (one for all instances on this machine)
if ! curl -s -o /dev/null http://127.0.0.1:8025/log; then
  nohup python3 "$ROOT/stubs/mailsms.py" > "$RUN/mailsms.log" 2>&1 &
  echo $! > "$RUN/mailsms.pid"
fi

# fastcgi-mono-server4 and nginx
export TA_DB="Host=127.0.0.1;Port=$PGPORT;Database=ta;Username=ta;Password=ta"
export MONO_IOMAP=all
if [ -f "$RUN/fcgi.pid" ] && kill -0 "$(cat "$RUN/fcgi.pid")" 2>/dev/null; then kill "$(cat "$RUN/fcgi.pid")"; sleep 1; fi
TMPDIR="$RUN/tmp" nohup fastcgi-mono-server4 /applications=/:"$ROOT/web/" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fcgi.log" 2>&1 &
echo $! > "$RUN/fcgi.pid"
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
  access_log off;
  client_body_temp_path $RUN/tmp/body;
  fastcgi_temp_path $RUN/tmp/fastcgi;
  proxy_temp_path $RUN/tmp/proxy;
  uwsgi_temp_path $RUN/tmp/uwsgi;
  scgi_temp_path $RUN/tmp/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$HTTP_PORT;
    root $ROOT/web;
    location = / { return 302 /Index.aspx; }
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
if [ -f "$RUN/nginx.pid" ] && kill -0 "$(cat "$RUN/nginx.pid")" 2>/dev/null; then
  nginx -c "$RUN/nginx.conf" -s reload
else
  nginx -c "$RUN/nginx.conf"
fi
for i in $(seq 1 60); do
  if curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$HTTP_PORT/Index.aspx" | grep -q 200; then break; fi
  sleep 2
done
echo "Running at http://127.0.0.1:$HTTP_PORT/  (login: admin / admin)"
