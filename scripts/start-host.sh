#!/usr/bin/env bash
# Starts the web host: builds the web applications, lays out their bin/ folders, starts
# fastcgi-mono-server4 (ASP.NET under Mono) on a loopback TCP socket and nginx in front of it on
# 127.0.0.1:$HOST_PORT, waits until it answers and prints the service URLs.
#   HOST_PORT        nginx port (default 8380); FastCGI listens on HOST_PORT+1
#   HOST_FCGI_PORT   FastCGI port instead (when HOST_PORT+1 is taken)
#   HOST_DIR         folder for the generated nginx.conf, logs, pids (default .host/$HOST_PORT)
#   HOST_BUILD_ARGS  extra `dotnet build` arguments (e.g. "--artifacts-path /tmp/me")
#   HOST_NO_BUILD=1  skip the build and the bin/ layout (reuse what is there)
# Stop it with scripts/stop-host.sh (same HOST_PORT).
set -uo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
export MONO_IOMAP=all
PORT=${HOST_PORT:-8380}
FCGI_PORT=${HOST_FCGI_PORT:-$((PORT + 1))}
H=${HOST_DIR:-$ROOT/.host/$PORT}

# The applications of the host, one a line: "<virtual path> <folder> <project filling folder/bin>";
# a folder other than "/"'s ends in its virtual path (e.g. "/portal stubs/portal ...").
APPS=(
  "/ 002_com/web examples/Providers/Providers.csproj"
  "/portal stubs/portal stubs/portal/PortalStandIn.csproj"
  "/Portlet examples/Portlet examples/Portlet/Portlet.csproj"
)

mkdir -p "$H/tmp"
"$(dirname "$0")/stop-host.sh" >/dev/null 2>&1

mapping=""
locations=""
for app in "${APPS[@]}"; do
  read -r vpath dir proj <<<"$app"
  if [ "${HOST_NO_BUILD:-}" != 1 ]; then
    # -o puts the project's output and everything it references straight into the app's bin/.
    dotnet build "$ROOT/$proj" -nologo -v q -o "$ROOT/$dir/bin" ${HOST_BUILD_ARGS:-} >"$H/build.log" 2>&1 \
      || { cat "$H/build.log"; echo "build of $proj failed" >&2; exit 1; }
  fi
  mapping="$mapping${mapping:+,}$vpath:$ROOT/$dir"
  # nginx: $document_root$fastcgi_script_name must give the file under the app's folder.
  docroot="$ROOT/$dir"
  [ "$vpath" != / ] && docroot="${docroot%"$vpath"}"
  [ "$vpath" = / ] && loc="/" || loc="^~ $vpath/"
  locations="$locations
    location $loc {
      root $docroot;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO \"\";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }"
done

# The crawler's DocFetch mode copies documents to web.config's IndexFilePath and hands out
# IndexURLPrefix/<file>: nginx serves that folder under the prefix's path.
idx=$(sed -n 's|.*key="IndexFilePath" value="\([^"]*\)".*|\1|p' "$ROOT/002_com/web/web.config")
idxurl=$(sed -n 's|.*key="IndexURLPrefix" value="[a-z]*://[^/"]*\([^"]*\)".*|\1|p' "$ROOT/002_com/web/web.config")
if [ -n "$idx" ] && [ -n "$idxurl" ]; then
  mkdir -p "$idx"
  locations="$locations
    location ^~ ${idxurl%/}/ { alias ${idx%/}/; }"
fi

# As root, workers stay root so they can write the temp folders wherever the checkout is.
cat >"$H/nginx.conf" <<EOF
$([ "$(id -u)" = 0 ] && echo "user root;")
worker_processes 1;
daemon on;
pid $H/nginx.pid;
error_log $H/nginx-error.log;
events { worker_connections 128; }
http {
  access_log $H/nginx-access.log;
  client_body_temp_path $H/tmp/body;
  proxy_temp_path $H/tmp/proxy;
  fastcgi_temp_path $H/tmp/fastcgi;
  uwsgi_temp_path $H/tmp/uwsgi;
  scgi_temp_path $H/tmp/scgi;
  client_max_body_size 200m;
  fastcgi_read_timeout 300s;
  server {
    listen 127.0.0.1:$PORT;
$locations
  }
}
EOF

cd "$H"
nohup fastcgi-mono-server4 /applications="$mapping" /socket=tcp:127.0.0.1:$FCGI_PORT \
  /logfile="$H/fastcgi.log" /loglevels=Standard >"$H/fastcgi.out" 2>&1 &
echo $! >"$H/fastcgi.pid"
nginx -c "$H/nginx.conf" -p "$H" -g "error_log $H/nginx-error.log;" 2>>"$H/nginx-error.log" \
  || { echo "nginx failed to start, see $H/nginx-error.log" >&2; exit 1; }

# Up when ASP.NET (not nginx's 502 for a missing backend) answers.
for _ in $(seq 1 120); do
  code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/" || true)
  case "$code" in 000|502|503|504) sleep 0.5 ;; *) break ;; esac
done
case "$code" in 000|502|503|504)
  echo "host did not answer on port $PORT, see $H/fastcgi.out" >&2; tail -20 "$H/fastcgi.out" >&2; exit 1 ;;
esac

echo "Host running at http://127.0.0.1:$PORT/ (stop: HOST_PORT=$PORT scripts/stop-host.sh)"
for app in "${APPS[@]}"; do
  read -r vpath dir proj <<<"$app"
  for f in "$ROOT/$dir"/*.asmx "$ROOT/$dir"/*.aspx; do
    [ -e "$f" ] && echo "  http://127.0.0.1:$PORT${vpath%/}/$(basename "$f")"
  done
done
exit 0
