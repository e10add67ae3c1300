#!/usr/bin/env bash
# Builds everything and runs every test: the program's tests (net48) under Mono inside Xvfb,
# the library's tests (net8.0) with dotnet test. Ends with one line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
status=0; passed=0; failed=0
out=$(mktemp -d)
count() { # total failed skipped
  passed=$((passed + $1 - $2 - $3)); failed=$((failed + $2)); }

if dotnet build tests/Publishing.Tests/Publishing.Tests.csproj -nologo -v:q > "$out/build1.log" 2>&1; then
  runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
  HOME="$out/home" xvfb-run -a mono "$runner" tests/Publishing.Tests/bin/Debug/net48/Publishing.Tests.dll -noshadow -parallel none 2>&1 | tee "$out/xunit.log"
  [ "${PIPESTATUS[0]}" -eq 0 ] || status=1
  line=$(grep -E "Total: *[0-9]+" "$out/xunit.log" | tail -1)
  if [ -n "$line" ]; then
    t=$(sed -E 's/.*Total: *([0-9]+).*/\1/' <<<"$line"); f=$(sed -E 's/.*Failed: *([0-9]+).*/\1/' <<<"$line"); s=$(sed -E 's/.*Skipped: *([0-9]+).*/\1/' <<<"$line")
    count "$t" "$f" "$s"
  else status=1; fi
else
  cat "$out/build1.log"; status=1
fi

if [ -f tests/KorzhEasyQuery.Tests/KorzhEasyQuery.Tests.csproj ]; then
  dotnet test tests/KorzhEasyQuery.Tests/KorzhEasyQuery.Tests.csproj -nologo 2>&1 | tee "$out/dotnet.log"
  [ "${PIPESTATUS[0]}" -eq 0 ] || status=1
  line=$(grep -E "Total: *[0-9]+" "$out/dotnet.log" | tail -1)
  if [ -n "$line" ]; then
    t=$(sed -E 's/.*Total: *([0-9]+).*/\1/' <<<"$line"); f=$(sed -E 's/.*Failed: *([0-9]+).*/\1/' <<<"$line"); s=$(sed -E 's/.*Skipped: *([0-9]+).*/\1/' <<<"$line")
    count "$t" "$f" "$s"
  else status=1; fi
fi

echo "$passed passed, $failed failed"
exit $status
