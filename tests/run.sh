#!/usr/bin/env bash
# Builds the program, the stand-in server (stubs/) and the tests, starts the stand-in on
# 127.0.0.1, and runs every test under mono inside Xvfb with http_proxy pointing at it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/StubServer.csproj -nologo -v q
dotnet build tests/GPSInfo.Tests.csproj -nologo -v q

port=${STUB_PORT:-18089}
mono stubs/bin/Debug/net48/StubServer.exe "$port" > stubs/bin/stub.log 2>&1 &
stub=$!
trap 'kill $stub' EXIT
for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.1; done

packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
log=tests/bin/xunit.log
status=0
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/GPSInfo.Tests.dll -noappdomain -parallel none | tee "$log" || status=$?
# The closing line in the plain form: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
    while read -r total errors failed skipped; do echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; done
exit $status
