#!/usr/bin/env bash
# Builds the program and its tests, runs every test under Mono in a virtual X screen,
# and ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DORDANOR.Tests.csproj -nologo -v q -clp:ErrorsOnly
out=bin/Debug/net48
# The scale stand-in and its LD_PRELOAD library (stubs/scale.c, stubs/ptyioctl.c).
gcc -O2 -o "$out/scale" ../stubs/scale.c
gcc -O2 -shared -fPIC -o "$out/libptyioctl.so" ../stubs/ptyioctl.c -ldl
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/$out/libptyioctl.so" mono "$out/nunit3-console.exe" "$out/DORDANOR.Tests.dll" \
    --inprocess --noheader --work="$out" --result=TestResult.xml "$@" || true
python3 - "$out/TestResult.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
run = ET.parse(sys.argv[1]).getroot()
passed, failed = int(run.get("passed")), int(run.get("failed"))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
