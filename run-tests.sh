#!/bin/sh
# Builds the solution and runs the tests under Xvfb; ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build CostAdjustmentEntry.slnx -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
rm -f tests/bin/results.xml
set +e
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll -noshadow -xml tests/bin/results.xml
status=$?
set -e
passed=$(grep -o '<assembly [^>]*' tests/bin/results.xml | sed -n 's/.* passed="\([0-9]*\)".*/\1/p')
failed=$(grep -o '<assembly [^>]*' tests/bin/results.xml | sed -n 's/.* failed="\([0-9]*\)".*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$status" -eq 0 ] && [ "${failed:-1}" -eq 0 ] && [ "${passed:-0}" -gt 0 ]
