#!/usr/bin/env bash
# Starts the page with the sample data until Ctrl-C: builds, then runs the SQL Server stand-in on
# 127.0.0.1:14330 (the port in src/web.config), fastcgi-mono-server4 on 127.0.0.1:9000 and nginx
# on 127.0.0.1:8080. The database and logs are kept in .run/.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=$root/.run
dotnet build OnlineExam.sln
mkdir -p "$run"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 14330 "$run/onlineexam.db" db/schema.sql db/sample.sql &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
pids="$pids $!"
sed "s|@RUN@|$run|g; s|@SITE@|$root/src|g; s|@PORT@|8080|g; s|@FASTCGI@|9000|g" nginx.conf.in > "$run/nginx.conf"
nginx -c "$run/nginx.conf" &
pids="$pids $!"
echo "Sign in through the job portal stand-in: http://127.0.0.1:8080/portal.ashx"
wait
