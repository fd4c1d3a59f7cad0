#!/bin/bash
# Builds the site, starts it on its own port and checks each job over HTTP.
cd "$(dirname "$0")/.."
xbuild /nologo /v:q 002_ComboBoxTestProject/ComboBoxTestProject.csproj || exit 1
PORT=8090 bash start.sh > tests/site.log 2>&1 &
pid=$!
url=http://127.0.0.1:8090
for i in $(seq 60); do curl -sf -o /dev/null $url/ && break; sleep 1; done
pass=0 fail=0
check() {
    if eval "$2" > /dev/null; then pass=$((pass + 1)); echo "ok: $1"
    else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
has() { curl -sf "$url$1" | grep -q -- "$2"; }

check "home page" 'has / "Welcome to ASP.NET MVC!"'
check "home page by name" 'has /Home/Index "Welcome to ASP.NET MVC!"'

kill $pid; wait $pid
echo "$pass passed, $fail failed"
[ $fail = 0 ]
