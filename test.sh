#!/usr/bin/env bash
# Builds everything and runs the tests under Mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/WindowsFormsControlLibrary1.Tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# Mono keeps its file dialog's settings and recent files and its certificate stores in the home
# folder, so the tests run with a temporary one.
home="$(mktemp -d)"
trap 'rm -rf "$home"' EXIT
HOME="$home" MONO_IOMAP=all xvfb-run -a mono "$runner" tests/WindowsFormsControlLibrary1.Tests/bin/Debug/net48/WindowsFormsControlLibrary1.Tests.dll -parallel none "$@"
