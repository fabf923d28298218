#!/usr/bin/env bash
# Builds everything and runs the tests under mono inside Xvfb; ends with "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.." || exit 2
dotnet build QUAVEVIK.sln -nologo -v q || exit 1
out=tests/bin/Debug/net48
xvfb-run -a mono "$out/xunit.console.exe" "$out/Tests.dll" -noshadow -parallel none | tee /tmp/xunit.$$.log
status=$?
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1); if ($i == "Skipped:") s = $(i+1) } }
     END { if (t == "") { print "0 passed, 1 failed"; exit 1 } print t - f - e - s " passed, " f + e " failed" (s ? ", " s " skipped" : "") }' /tmp/xunit.$$.log || status=1
rm -f /tmp/xunit.$$.log
exit $status
