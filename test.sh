#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build BrireNo.slnx
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" \
  tests/WellaTro.Tests/bin/Debug/net48/WellaTro.Tests.dll \
  tests/BrireNo.Tests/bin/Debug/net48/BrireNo.Tests.dll -parallel none -noshadow -xml test-results.xml
