#!/usr/bin/env bash
# Starts the server, checks the page method and the chart drawn from it, then stops the server.
cd "$(dirname "$0")/.."
log=$(mktemp)
setsid bash start > "$log" 2>&1 &
trap "kill -- -$!" EXIT
for i in {1..300}; do curl -sfo /dev/null 127.0.0.1:8080/WebForm1.aspx && break; kill -0 $! || break; sleep 1; done
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $3"; fi; }

d=$(curl -s -H 'Content-Type: application/json; charset=utf-8' -d '{}' 127.0.0.1:8080/WebForm1.aspx/VerlileriDoldur |
  node -pe 'JSON.parse(require("fs").readFileSync(0)).d')
check VerlileriDoldur "[{y :'Elma', a:25},{y :'Armut', a:35},{y :'Muz', a:15},{y :'Portakal', a:45},{y :'Erik', a:55}]" "$d"

dom=$(chromium --headless --no-sandbox --disable-gpu --disable-quic --no-first-run --disable-background-networking \
  --disable-component-update --disable-sync --user-data-dir="$(mktemp -d)" --virtual-time-budget=5000 \
  --dump-dom http://127.0.0.1:8080/WebForm1.aspx 2>/dev/null)
# Morris draws the bar labels from the last to the first.
check chart '>Erik<>Portakal<>Muz<>Armut<>Elma<' "$(grep -o '<svg.*</svg>' <<<"$dom" | grep -o '>[A-Za-z]\+<' | tr -d '\n')"
check encoding 'Değer' "$(grep -o 'De.er' <<<"$dom" | head -1)"

echo "$passed passed, $failed failed"
[ $failed = 0 ] || { cat "$log"; exit 1; }
