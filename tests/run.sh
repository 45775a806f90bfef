#!/usr/bin/env bash
# Runs the xunit tests under Mono and Xvfb (after `dotnet build Melvinix.sln`); prints "N passed, N failed".
cd "$(dirname "$0")/Melvinix.Tests/bin/Debug/net48" || exit 1
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Melvinix.Tests.dll -noshadow -xml results.xml "$@"
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse('results.xml').getroot().find('assembly')
    p, f = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
except Exception:
    p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
