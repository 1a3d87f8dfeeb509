#!/usr/bin/env bash
# Builds SelraNix, starts the stand-ins from stubs/, and runs the program from the run/ folder on
# the current DISPLAY. The stand-ins stop when the program ends.
set -eu
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus; do dpkg -s $p >/dev/null 2>&1 || need="$need $p"; done
[ -z "$need" ] || { apt-get update -q && apt-get install -y -q $need; }
dotnet build src/SelraNix.csproj -c Release -nologo -v q
mkdir -p run
hosts='run/C:\WINDOWS\system32\drivers\etc\hosts'
[ -f "$hosts" ] || grep -v '^# Stand-in' stubs/hosts > "$hosts"
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/www > run/www.log 2>&1 &
web=$!
python3 stubs/sqlserver.py 14330 stubs/www/CatM.xml run/sql-errorlog.txt > run/sql.log 2>&1 &
sql=$!
trap 'kill $web $sql' EXIT
cd run
PATH="$PWD/../stubs:$PATH" mono ../src/bin/Release/net48/SelraNix.exe
