#!/usr/bin/env bash
# Builds the site, serves a copy of src/ through ./start.sh and checks its jobs over HTTP.
cd "$(dirname "$0")" && dotnet build src || exit 1
site=$(mktemp -d) && cp -r src/. "$site"
echo '<%@ Page language="c#" %>[<%= Session["User"] %>]' > "$site/User.aspx"
setsid ./start.sh "$site" & trap "kill -- -$! 2>/dev/null" EXIT
url=http://127.0.0.1:8080 jar=$site/jar pass=0 fail=0
for i in $(seq 120); do curl -sf -o /dev/null $url/WebForm1.aspx && break; sleep 1; done
ok() { if [ $? = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$first" | cut -d'"' -f4; }

first=$(curl -si -c $jar $url/WebForm1.aspx | tr -d '\r\n')
grep -q 'id="Form1">.*value="Some new text".*</form>' <<< "$first"; ok "first visit: text box in the server form"
grep -q 'Set-Cookie: UName=Wombat' <<< "$first" && [ "$(curl -s -b $jar $url/User.aspx)" = "[]" ]
ok "first visit: UName=Wombat cookie, session user unset"

post=$(curl -si -b $jar --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
  --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" -d ctl00=typed $url/WebForm1.aspx)
grep -q 'value="typed"' <<< "$post" && ! grep -q 'UName' <<< "$post"; ok "postback: typed text, no cookie"

curl -s -b UName=Alice -c $jar.2 $url/WebForm1.aspx > /dev/null
[ "$(curl -s -b $jar.2 $url/User.aspx)" = "[Alice]" ]; ok "return visit: cookie name in the session"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
