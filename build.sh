#!/usr/bin/env bash
# Builds the add-in, the stand-ins in stubs/ and the tests into out/, with user32's stand-in
# beside them; "./build.sh test" then runs the tests under Xvfb with a scratch HOME.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Tests/Tests.csproj -nologo -v q -o out
gcc -shared -fPIC -O2 -o out/libuser32.so stubs/user32.c
if [ "${1:-}" = test ]; then
  runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  HOME=$(mktemp -d) xvfb-run -a mono "$runner" out/Tests.dll -noshadow -parallel none
fi
