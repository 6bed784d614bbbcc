#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PrjStaff2.Tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
LANG=ja_JP.UTF-8 xvfb-run -a mono "$runner" tests/PrjStaff2.Tests/bin/Debug/PrjStaff2.Tests.dll "$@"
