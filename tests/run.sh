#!/bin/bash
# Builds the site, starts it on its own port and checks each job over HTTP.
cd "$(dirname "$0")/.."
xbuild /nologo /v:q ComboBoxTestProject/ComboBoxTestProject.csproj || exit 1
rm -f ComboBoxTestProject/App_Data/TestProjectDB.sdf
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
shows() {
    local page=$(curl -sf "$url/Combo/Index/$1")
    grep -q -- "$2" <<< "$page" && grep -q -- "selected=\"selected\" value=\"$3\"" <<< "$page"
}
status() { curl -s -o /dev/null -w '%{http_code} %{redirect_url}' "$@"; }

check "home page" 'has / "Welcome to ASP.NET MVC!"'
check "home page by name" 'has /Home/Index "Welcome to ASP.NET MVC!"'
check "combo shows customer 2 with his salutation" 'shows 2 Miller Mrs.'
check "combo without id shows customer 1 or 2" 'curl -sf $url/Combo/Index | grep -E "Smith|Miller"'
check "combo update redirects to the customer" \
    '[ "$(status -d "CustomerID=3&Name=Brown&Salutation=Mrs." $url/Combo/UpdateCustomer)" = "302 $url/Combo/Index/3" ]'
check "combo shows the saved customer" 'shows 3 Brown Mrs.'
check "combo with an unknown id is not found" '[ "$(status $url/Combo/Index/99)" = "404 " ]'
check "grid lists every customer" \
    'curl -s -d "" $url/GridView/_CustomersGrid | grep "\"Smith\".*\"Miller\".*\"Brown\""'
check "grid update returns the changed list" \
    'curl -s -d "id=1&Name=Baker&Salutation=Mrs." $url/GridView/_UpdateCustomersGrid | grep "\"CustomerID\":1,\"Name\":\"Baker\",\"Salutation\":\"Mrs.\""'
check "grid update is saved" 'shows 1 Baker Mrs.'
check "grid page offers both salutations" 'has /GridView "<option>Mr.</option><option>Mrs.</option>"'

kill $pid; wait $pid
echo "$pass passed, $fail failed"
[ $fail = 0 ]
