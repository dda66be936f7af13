#!/bin/bash
# As root on Debian: installs, builds and serves the site; "./run.sh test" runs the tests against it.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx-light postgresql curl"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
service postgresql start
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "createdb NORTHWND" 2>/dev/null && su postgres -c "psql -q NORTHWND" < src/App_Data/NORTHWND.sql
dotnet build src
fastcgi-mono-server4 /applications=/:$PWD/src/ /socket=tcp:127.0.0.1:9000 & fastcgi=$!
nginx -c "$PWD/nginx.conf" & web=$!
trap 'kill $fastcgi $web' EXIT
trap exit INT TERM
if [ "$1" = test ]; then
    curl -sfo /dev/null --retry 60 --retry-delay 1 --retry-connrefused http://127.0.0.1:8080/KanbanFeatures.aspx
    dotnet test tests
else
    wait
fi
