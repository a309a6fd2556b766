#!/bin/bash
# Builds and starts the site as start.sh does, checks both pages, then stops it.
cd "$(dirname "$0")"
setsid ./start.sh > /dev/null &
site=$!
trap 'kill -- -$site' EXIT
for i in $(seq 120)
do
    curl -sf -o /dev/null http://127.0.0.1:8080/trust.aspx && break
    sleep 1
done
passed=0
failed=0
# The name line and the name claim's block that a page shows for the user named $1.
block()
{
    printf "wrapper\">Name: %s\n\n<h3>http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name</h3>\n<table><tr><td width='150px'>Value</td><td>%s</td></tr>\n<tr><td>Value type</td><td>http://www.w3.org/2001/XMLSchema#string</td></tr>\n<tr><td>Subject name</td><td>%s</td></tr>\n<tr><td>Claim issuer</td><td>LOCAL AUTHORITY</td></tr>\n<tr><td>Claim original issuer</td><td>LOCAL AUTHORITY</td></tr></table></br>" "$1" "$1" "$1"
}
# check TEST EXPECTED CURL-ARGUMENTS...
check()
{
    if [[ "$(curl -s "${@:3}")" == *"$2"* ]]
    then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}
check "Default page" "$(block alice)" -u alice: http://127.0.0.1:8080/Default.aspx
check "trust page" "$(block bob)" -u bob: http://127.0.0.1:8080/trust.aspx
check "name with HTML characters is encoded" "$(block '&lt;b&gt;&amp;')" -u '<b>&:any' http://127.0.0.1:8080/Default.aspx
check "no credentials at /" "$(block '')" http://127.0.0.1:8080/
echo "$passed passed, $failed failed"
[ $failed = 0 ]
