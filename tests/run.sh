#!/bin/bash
# Builds everything and runs all tests under Mono on a virtual display.
set -e
cd "$(dirname "$0")/.."
dotnet build Programme.sln
bash stubs/datenbank.sh
PATH="$PWD/stubs:$PATH" xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -parallel none
