#!/usr/bin/env bash
# Builds every part and runs all tests under Mono (inside a virtual X display for the WinForms parts).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Scientific.sln -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow "$@"
