#!/usr/bin/env bash
# Installs what is missing, builds, starts the stand-ins, runs tests/ under Xvfb with a window
# manager (WinForms' active form needs one), stops the stand-ins, and ends with the line
# "N passed, N failed".
set -u
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb xauth libgdiplus xdotool openbox; do dpkg -s $p >/dev/null 2>&1 || need="$need $p"; done
[ -z "$need" ] || { apt-get update -q && apt-get install -y -q $need; } || exit 1
dotnet build tests/SelraNix.Tests.csproj -c Release -nologo -v q || exit 1

tmp=$(mktemp -d)
cp -r stubs/www "$tmp/www"
python3 -m http.server 8765 --bind 127.0.0.1 --directory "$tmp/www" > "$tmp/www.log" 2>&1 &
web=$!
python3 stubs/sqlserver.py 14330 "$tmp/www/CatM.xml" "$tmp/sql-errorlog.txt" > "$tmp/sql.log" 2>&1 &
sql=$!
trap 'kill $web $sql 2>/dev/null; rm -rf "$tmp"' EXIT
sleep 1

runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
SELRANIX_STUBS="$PWD/stubs" SELRANIX_WWW="$tmp/www" SELRANIX_SQL_LOG="$tmp/sql-errorlog.txt" \
  xvfb-run -a -s "-screen 0 1024x768x24" sh -c 'openbox & sleep 1; exec mono "$@"' sh "$runner" \
  tests/bin/Release/net48/SelraNix.Tests.dll -parallel none -noshadow -noappdomain -xml "$tmp/results.xml" "$@"
code=$?
if [ -f "$tmp/results.xml" ]; then
  total=$(grep -o 'total="[0-9]*"' "$tmp/results.xml" | head -1 | grep -o '[0-9]*')
  failed=$(grep -o 'failed="[0-9]*"' "$tmp/results.xml" | head -1 | grep -o '[0-9]*')
  skipped=$(grep -o 'skipped="[0-9]*"' "$tmp/results.xml" | head -1 | grep -o '[0-9]*')
  errors=$(grep -o 'errors="[0-9]*"' "$tmp/results.xml" | head -1 | grep -o '[0-9]*')
  failed=$((failed + errors))
  echo "$((total - failed - skipped)) passed, $failed failed"
  [ "$total" -gt 0 ] || exit 1
else
  echo "0 passed, 1 failed"
  exit 1
fi
exit $code
