#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
dotnet build src || exit 1
mcs -t:library -r:System.Web -out:src/bin/SignIn.dll stubs/SignIn.cs || exit 1
trap 'kill 0' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" &
wait
