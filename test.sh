#!/usr/bin/env bash
# Builds the library and its tests, then runs every test under Mono inside a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Chart.Tests -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
results=tests/Chart.Tests/bin/Release/results.xml
status=0
timeout 1200 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/Chart.Tests/bin/Release/net48/Chart.Tests.dll -parallel none -xml "$results" "$@" || status=$?
python3 -c "import sys, xml.etree.ElementTree as E; a = E.parse(sys.argv[1]).getroot().find('assembly'); print(a.get('passed'), 'passed,', int(a.get('failed')) + int(a.get('errors')), 'failed')" "$results"
exit $status
