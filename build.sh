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
i=0
for dll in "${dlls[@]}"; do
  i=$((i + 1)); xml="$results/$i.xml"
  echo "== test $dll"
  rc=0
  (cd "$(dirname "$dll")" && nunit-console "$(basename "$dll")" -nologo -noshadow -result="$xml") || rc=$?
  if [ ! -s "$xml" ]; then echo "build.sh: no results from $dll (exit $rc)" >&2; broken=1; continue; fi
  total=$(attr "$xml" total) errors=$(attr "$xml" errors) failures=$(attr "$xml" failures)
  invalid=$(attr "$xml" invalid) inconclusive=$(attr "$xml" inconclusive)
  notrun=$(attr "$xml" not-run)
  bad=$((errors + failures + invalid))
  passed=$((passed + total - errors - failures - inconclusive))
  failed=$((failed + bad))
  skipped=$((skipped + notrun - invalid + inconclusive))
  if [ "$rc" != 0 ] && [ "$bad" = 0 ]; then echo "build.sh: nunit-console exit $rc for $dll" >&2; broken=1; fi
  # A failed test not listed in tests/known-failures.txt fails the run.
  for name in $(grep -o '<test-case name="[^"]*" executed="True" [^>]*success="False"' "$xml" | sed 's/<test-case name="\([^"]*\)".*/\1/' | sed 's/&quot;/"/g' | tr ' ' '\001'); do
    name=${name//$'\001'/ }
    if ! grep -qxF "$name" <<<"$known"; then
      echo "build.sh: unexpected failure: $name" >&2; unexpected=$((unexpected + 1))
    fi
  done
done
rm -rf "$results"

echo "$passed passed, $failed failed, $skipped skipped"
echo "($((failed - unexpected)) of the failures are listed in tests/known-failures.txt)"
[ "$unexpected" = 0 ] && [ "$broken" = 0 ]
