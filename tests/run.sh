#!/usr/bin/env bash
# Builds the solution, starts the SQL Server stand-in and runs the xunit tests under Mono inside Xvfb.
# Ends with a line "N passed, N failed, N skipped" and the runner's exit code.
cd "$(dirname "$0")/.." || exit 1
dotnet build ProgramLojalnosciowy.sln -nologo -v q || exit 1
bash stubs/SqlServer/start.sh || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/ProgramLojalnosciowy.Tests/bin/Debug/ProgramLojalnosciowy.Tests.dll -noshadow 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
summary=$(grep -aoE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1)
read -r total errors failed skipped <<< "$(echo "$summary" | grep -oE '[0-9]+' | tr '\n' ' ')"
rm -f "$log"
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed, ${skipped:-0} skipped"
[ -n "$summary" ] || rc=1
exit "$rc"
