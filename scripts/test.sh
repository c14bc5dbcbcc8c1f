#!/bin/bash
# Builds src/, stubs/ and tests/, loads fresh local databases, runs the tests under Mono and
# prints "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh --fresh
bash scripts/services.sh
dotnet build tests/PharMS.Tests.csproj -nologo -v q
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 | head -1)
out=$(mktemp)
cd tests/bin/Debug/net48
mkdir -p 'C:/ConfigPharMS/Order' 'C:/ConfigPharMS/OrderTest' 'C:/Refer_Data'; [ -e 'c:' ] || ln -s 'C:' 'c:'
# C:\ConfigPharMS\... and C:\Refer_Data\ paths resolve under this folder (see scripts/start.sh).
# The announcer's sound files (blank placeholders from src/sound) in C:/ConfigPharMS/sound; as Mono maps no
# backslashes, each is also linked under the names the code opens (C:\ConfigPharMS\sound\1.wav, ...\\Pre.wav).
mkdir -p 'C:/ConfigPharMS/sound'; cp ../../../../src/sound/*.wav 'C:/ConfigPharMS/sound/'
for f in C:/ConfigPharMS/sound/*.wav; do ln -sf "$f" "C:\\ConfigPharMS\\sound\\${f##*/}"; ln -sf "$f" "C:\\ConfigPharMS\\sound\\\\${f##*/}"; done
set +e
LANG=en_GB.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$runner/xunit.console.exe" PharMS.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
set -e
line=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
total=$(echo "$line" | grep -oP 'Total: \K[0-9]+')
failed=$(( $(echo "$line" | grep -oP 'Failed: \K[0-9]+') + $(echo "$line" | grep -oP 'Errors: \K[0-9]+') ))
skipped=$(echo "$line" | grep -oP 'Skipped: \K[0-9]+')
passed=$(( total - failed - skipped ))
echo "$passed passed, $failed failed"
[ -n "$line" ] && [ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
