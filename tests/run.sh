#!/bin/bash
# Builds everything and runs the tests under Xvfb with Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build CalraVia.sln -v q -nologo
cd tests/bin/Debug
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe CalraVia.Tests.dll -parallel none -noshadow "$@"
