#!/usr/bin/env bash
# Builds every part and runs all the tests under Mono (windows under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build IonTools.sln -c Release
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/bin/Release/net48
status=0
MONO_IOMAP=all xvfb-run -a mono "$runner" Tests.dll -parallel none -noshadow -xml results.xml || status=$?
passed=$(grep -o 'passed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
