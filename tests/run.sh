#!/bin/bash
# Serves a copy of the site with rows of its own on 127.0.0.1:18080 and checks each job with curl.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
tmp=$(mktemp -d) u=http://127.0.0.1:18080 pass=0 fail=0
cp -r src "$tmp/site" && db=$tmp/site/App_Data/ecms.db && rm -f "$db"
sqlite3 "$db" < src/App_Data/schema.sql
sqlite3 "$db" "insert into article values (7, 'Lotus guide', '<i>lotus body</i>', 0);
insert into video values (3, 'Lotus film', 'a.mp4' || char(13, 10) || 'b.mp4', 0), (4, 'No parts', '', 0);"
./start.sh 18080 "$tmp/site" > "$tmp/log" 2>&1 &
trap 'kill $!; rm -rf "$tmp"' EXIT
for i in $(seq 90); do curl -sf -o /dev/null $u/ && break; sleep 1; done

page() { curl -s -w ' %{http_code} %{redirect_url}' "$u/$1" | tr -d '\r\n'; }
framed() { page "$1" | grep -q "name=\"kw\".*$2.*Copyright ECMS.* 200 $"; }
moved() { page "$1" | grep -q " 302 $u/$"; }
hits() { sqlite3 "$db" "select hits from $1"; }
check() {
  if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}

check "home answers 200 with header and footer" 'framed "" Welcome'
check "services and cases show their content" 'framed services.aspx "Design, development" && framed case.aspx "Sites we have built"'
check "article shows title and content, counts each view" \
  'framed "articleshow.aspx?articleid=7" "Lotus guide.*<i>lotus body</i>" && page "articleshow.aspx?articleid=7" >/dev/null && [ "$(hits article)" = 2 ]'
check "unknown article redirects home" 'moved "articleshow.aspx?articleid=99"'
check "video shows part 1 by default, part 2 by index, counts the view" \
  'framed "videoshow.aspx?videoid=3" "Lotus film.*src=\"a.mp4\".*videoindex=0.*videoindex=1" && framed "videoshow.aspx?videoid=3&videoindex=1" "src=\"b.mp4\"" && [ "$(hits "video where videoid=3")" = 2 ]'
check "video without parts has no player, unknown video redirects home" \
  'page "videoshow.aspx?videoid=4" | grep -q "<h1>No parts</h1><p>Copyright" && moved "videoshow.aspx?videoid=9"'
check "search finds article and video, also through tags and dropped characters" \
  '(for kw in Lotus "%3Cb%3ELotus%3C%2Fb%3E" "Lo%27tu%25s"; do framed "search.aspx?kw=$kw" "articleid=7.*videoid=3" || exit; done)'
check "search for an unknown word lists nothing" 'page "search.aspx?kw=zzz" | grep -q "<h1>Search</h1><p>Copyright"'
check "posttips shows each message and none for another tip" \
  'framed "posttips.aspx?tip=postmessagesuccess" "成功发布" && framed "posttips.aspx?tip=postmessagevcode" "验证码不正确" && page "posttips.aspx?tip=other" | grep -q "</form><p></p>"'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
