#!/usr/bin/env bash
# Builds the program, the stand-ins in stubs/ and the tests, then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Super882.Tests.csproj -c Release
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Release/net48/Super882.Tests.dll -noshadow -parallel none "$@"
