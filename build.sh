#!/bin/bash
# Builds Fenlalio.sln, starts PostgreSQL (database/setup.sh), runs every test assembly of the
# solution (projects named *.Tests) with nunit-console and ends with "N passed, N failed, N skipped".
# Exits non-zero when a step fails or a test fails. FENLALIO_SLN picks another solution file.
set -euo pipefail
cd "$(dirname "$0")"
SLN=${FENLALIO_SLN:-Fenlalio.sln}
[ -f "$SLN" ] || { echo "build.sh: $SLN not found" >&2; exit 1; }

echo "== build $SLN (full log: build.log)"
dotnet build "$SLN" -nologo -tl:off -clp:ErrorsOnly -flp:"LogFile=build.log;Verbosity=normal"

# Test assemblies: the solution's projects named *.Tests, sorted, each at its TargetPath.
sln_dir=$(cd "$(dirname "$SLN")" && pwd)
projects=$(dotnet sln "$SLN" list | tr '\\' / | grep -E '\.csproj$' | (cd "$sln_dir" && xargs -r -d '\n' realpath -m) | LC_ALL=C sort)
dlls=()
for proj in $(grep -E '/[^/]*\.Tests\.csproj$' <<<"$projects" || true); do
  dll=$(dotnet msbuild "$proj" -nologo -getProperty:TargetPath)
  [ -f "$dll" ] || { echo "build.sh: $dll was not built" >&2; exit 1; }
  dlls+=("$dll")
done
[ ${#dlls[@]} -gt 0 ] || { echo "build.sh: no *.Tests project in $SLN" >&2; exit 1; }
for proj in tests/*/*.csproj; do
  if [ -f "$proj" ] && ! grep -qxF "$(realpath "$proj")" <<<"$projects"; then
    echo "build.sh: note: $proj is not in $SLN, its tests are not run"
  fi
done

echo "== database"
trap 'bash database/setup.sh stop' EXIT
bash database/setup.sh start

results=$(mktemp -d)
known=$(sed 's/  #.*//' tests/known-failures.txt)
passed=0 failed=0 skipped=0 broken=0 unexpected=0
attr() { grep -o -m1 "<test-results [^>]*" "$1" | grep -o " $2=\"[0-9]*\"" | tr -dc 0-9; }
# Each fixture runs in its own nunit-console process, so that state one fixture leaves in static
# members cannot reach another; the fixtures are those of a first run over the whole assembly.
count() {
  local xml=$1 rc=$2 label=$3
  if [ ! -s "$xml" ]; then echo "build.sh: no results from $label (exit $rc)" >&2; broken=1; return; fi
  # Seen under Mono: nunit-console writing its results and then not exiting; it is stopped after
  # a while (exit 124 or 137 from timeout) and the results it wrote count.
  if [ "$rc" = 124 ] || [ "$rc" = 137 ]; then echo "build.sh: note: nunit-console for $label did not exit after its results; stopped" >&2; rc=0; fi
  local total errors failures invalid inconclusive notrun bad
  total=$(attr "$xml" total) errors=$(attr "$xml" errors) failures=$(attr "$xml" failures)
  invalid=$(attr "$xml" invalid) inconclusive=$(attr "$xml" inconclusive)
  notrun=$(attr "$xml" not-run)
  bad=$((errors + failures + invalid))
  passed=$((passed + total - errors - failures - inconclusive))
  failed=$((failed + bad))
  skipped=$((skipped + notrun - invalid + inconclusive))
  if [ "$rc" != 0 ] && [ "$bad" = 0 ]; then echo "build.sh: nunit-console exit $rc for $label" >&2; broken=1; fi
  # A failed test not listed in tests/known-failures.txt fails the run.
  local name
  for name in $(grep -o '<test-case name="[^"]*" executed="True" [^>]*success="False"' "$xml" | sed 's/<test-case name="\([^"]*\)".*/\1/' | sed 's/&quot;/"/g' | tr ' ' '\001'); do
    name=${name//$'\001'/ }
    if ! grep -qxF "$name" <<<"$known"; then
      echo "build.sh: unexpected failure: $name" >&2; unexpected=$((unexpected + 1))
    fi
  done
}
i=0
for dll in "${dlls[@]}"; do
  i=$((i + 1))
  echo "== test $dll"
  dir=$(dirname "$dll") base=$(basename "$dll")
  rc=0
  # A symbolic link whose target a test deleted (JunctionsTests' TearDown removes the target
  # first, and Mono's Directory.Exists doesn't see such a link) would fail the next run.
  find "$dir" -maxdepth 1 -xtype l -delete
  (cd "$dir" && timeout -k 10 300 nunit-console "$base" -nologo -noshadow -result="$results/$i.xml" >/dev/null) || rc=$?
  if [ ! -s "$results/$i.xml" ]; then echo "build.sh: no results from $dll (exit $rc)" >&2; broken=1; continue; fi
  fixtures=$( (grep -o '<test-case name="[^"]*"' "$results/$i.xml" | sed 's/<test-case name="\([^"(]*\).*/\1/; s/\.[^.]*$//' || true) | LC_ALL=C sort -u)
  j=0
  for fixture in $fixtures; do
    j=$((j + 1)); xml="$results/$i-$j.xml"
    rc=0
    find "$dir" -maxdepth 1 -xtype l -delete
    (cd "$dir" && timeout -k 10 300 nunit-console "$base" -nologo -noshadow -run="$fixture" -result="$xml") || rc=$?
    count "$xml" "$rc" "$fixture"
  done
done
rm -rf "$results"

echo "$passed passed, $failed failed, $skipped skipped"
echo "($((failed - unexpected)) of the failures are listed in tests/known-failures.txt)"
[ "$unexpected" = 0 ] && [ "$broken" = 0 ]
