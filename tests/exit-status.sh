#!/usr/bin/env bash
# Builds the program once, then runs it under mono as a calling script would and compares each
# exit status with the kernel version that `uname -r` gives.
set -u
cd "$(dirname "$0")/.."
dotnet build src -c Release >/dev/null || { echo "build failed"; exit 1; }
exe=src/bin/Release/net48/informacionSistema.exe
IFS=. read -r major minor _ <<<"$(uname -r)"
minor=${minor%%[!0-9]*}
passed=0 failed=0
check() { # expected status, then the arguments
  local expected=$1 status; shift
  mono "$exe" "$@"; status=$?
  if [ "$status" -eq "$expected" ]; then passed=$((passed + 1))
  else failed=$((failed + 1)); echo "FAIL: args '$*' gave $status, expected $expected"; fi
}
check "$major"
check "$major" 1
check "$minor" 2
check "$major" abc
check 0 3
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
