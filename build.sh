#!/usr/bin/env bash
# Builds the add-in, the stand-ins in stubs/ and the tests into out/, with user32's stand-in
# beside them; "./build.sh test" then runs the tests under Xvfb with a scratch HOME.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Tests/Tests.csproj -nologo -v q -o out
gcc -shared -fPIC -O2 -o out/libuser32.so stubs/user32.c
if [ "${1:-}" = test ]; then
  runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  status=0
  HOME=$(mktemp -d) xvfb-run -a mono "$runner" out/Tests.dll -noshadow -parallel none -xml out/results.xml || status=$?
  sed -n 's/.*<assembly [^>]*passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' out/results.xml
  exit $status
fi
