#!/bin/bash
# Serves a copy of src/ with its own database and checks each job with curl
cd "$(dirname "$0")"
dir=$(mktemp -d)
cp -r src "$dir/site" && mkdir -p "$dir/site/App_Data" && rm -f "$dir/site/App_Data/gm.db"
sqlite3 -cmd '.read schema.sql' "$dir/site/App_Data/gm.db" "INSERT INTO accounts VALUES('gm','secret')"
setsid ./run.sh "$dir/site" >"$dir/log" 2>&1 & pid=$!
trap 'kill -- -$pid; rm -rf "$dir"' EXIT
u=http://127.0.0.1:8080
for i in $(seq 60); do curl -sf $u/ >/dev/null && break; sleep 1; done
pass=0 fail=0
check() { if tr -d '\n' <<<"$2" | grep -q "$3"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
login() {
  f=$(curl -s $u/login.aspx | grep -o '<input type="hidden"[^>]*>' | sed -E 's/.*name="([^"]*)".*value="([^"]*)".*/--data-urlencode \1=\2/')
  curl -sL $f -d txtusername=gm --data-urlencode "txtpass=$1" -d btnsubmit=Login $u/login.aspx
}
check home "$(curl -s $u/)" 'href="login.aspx"'
check login "$(login secret)" 'action="Managerdashboard.aspx".*<h1>Manager Dashboard</h1>'
check "wrong password" "$(login bad)" 'color:Red;">Username or Password Is incorrect'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
