#!/usr/bin/env bash
# Installs what a new machine lacks, builds the program and runs its tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! dpkg -s mono-complete xvfb xauth socat gcc >/dev/null 2>&1; then
  SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
  $SUDO apt-get update
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mono-complete xvfb xauth socat gcc
fi
dotnet build tests/TapenScale.Tests/TapenScale.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/TapenScale.Tests/bin/Debug/net48/TapenScale.Tests.dll -noshadow "$@"
