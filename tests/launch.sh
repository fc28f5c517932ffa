#!/bin/sh
# Starts the launcher from stubs/ and checks each of its four jobs.
cd "$(dirname "$0")/../stubs"
export HOME=$(mktemp -d)
mkdir "$HOME/.node-red"
log=$HOME/log
setsid dotnet run --project ../src > "$log" 2>&1 &
i=0
until grep -q 'Started flows' "$log" && grep -q 'API stand-in listening' "$log" || [ $i = 120 ]; do sleep 1; i=$((i+1)); done
kill -- -$!
passed=0 failed=0
check() { if "$@" > /dev/null; then passed=$((passed+1)); else failed=$((failed+1)); echo "failed: $*"; fi; }
check cmp resource/flows.json "$HOME/.node-red/flows.json"
check grep 'API stand-in listening' "$log"
check grep 'Started flows' "$log"
check grep 'Setup screen stand-in is open' "$log"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
