#!/usr/bin/env bash
# ./run.sh test  : builds everything and runs the tests.
# ./run.sh start : builds and starts the program.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all

dotnet build MelmeTec.csproj -v q -nologo
case "${1:-test}" in
  test)  xvfb-run -a dotnet test tests/MelmeTec.Tests.csproj -nologo ;;
  start) mono bin/Debug/net48/MelmeTec.exe ;;
esac
