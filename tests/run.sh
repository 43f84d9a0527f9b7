#!/usr/bin/env bash
# Builds the program, its tests and the device stand-in's preload library, then runs every test
# under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SelriTra.Tests/SelriTra.Tests.csproj
gcc -shared -fPIC -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
xvfb-run -a env MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/libptyioctl.so" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/SelriTra.Tests/bin/Debug/net48/SelriTra.Tests.dll "$@"
