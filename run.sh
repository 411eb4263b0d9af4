#!/bin/bash
# ./run.sh       builds the site and serves it on http://127.0.0.1:8080 until stopped.
# ./run.sh test  builds, serves it in the background, runs the tests, stops the servers.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
dotnet build src/DesignAlgorithms.csproj -nologo -v q
TMP=$(mktemp -d)
sed "s#@ROOT@#$ROOT#g; s#@TMP@#$TMP#g" nginx.conf > "$TMP/nginx.conf"
fastcgi-mono-server4 /applications=/:"$ROOT/src/" /socket=tcp:127.0.0.1:9000 > "$TMP/fastcgi.log" 2>&1 &
FCGI=$!
nginx -c "$TMP/nginx.conf" -p "$TMP" &
NGINX=$!
trap 'kill $FCGI $NGINX 2>/dev/null; wait $FCGI $NGINX 2>/dev/null; rm -rf "$TMP"' EXIT
if [ "$1" != test ]; then
    echo "Serving http://127.0.0.1:8080/DesignAlgorithms/default.aspx (Ctrl+C stops)"
    wait
    exit
fi
for i in $(seq 120); do
    curl -s -o /dev/null http://127.0.0.1:8080/DesignAlgorithms/default.aspx && break
    sleep 1
done
set +e
dotnet test tests
