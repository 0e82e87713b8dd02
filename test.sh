#!/bin/bash
# Builds every part and runs all tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build QLPAY.slnx
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow
