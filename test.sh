#!/bin/bash
# Serves a copy of src/ and checks where / sends a visitor.
cd "$(dirname "$0")"
t=$(mktemp -d); cp -r src "$t"; pass=0; fail=0
nginx -p "$t" -c "$PWD/nginx.conf" -g 'daemon off;' 2>/dev/null & ng=$!
check() {
  TMPDIR=$t fastcgi-mono-server4 /applications=/:"$t/src" /socket=tcp:127.0.0.1:9000 >/dev/null 2>&1 & fc=$!
  loc=$(curl -sf -o /dev/null -w '%{redirect_url}' --retry 30 --retry-delay 1 --retry-all-errors http://127.0.0.1:8080/)
  kill $fc; wait $fc 2>/dev/null
  if [[ $loc == */$1 ]]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: want $1, got '$loc'"; fi
}
check Login.aspx
sed -i 's/"0"/"1"/' "$t/src/Web.config"; check UTL_SYSMAINTENANCE.aspx
sed -i '/SYSMAINTENANCE/d' "$t/src/Web.config"; check Login.aspx
kill $ng; wait $ng; rm -rf "$t"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
