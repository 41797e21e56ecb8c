#!/bin/sh
# Builds GalleRix and the signing stand-in, lays the stand-ins out in GalleRix's output folder and
# starts it there under Mono, with the stand-in sc and xdg-open first on PATH. Arguments go to
# GalleRix (for example /silent:1).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/stubs/ZENVIRENPrinterAction/ZENVIRENPrinterAction.csproj" -nologo -v q
dotnet build "$root/src/GalleRix.csproj" -nologo -v q
sh "$root/stubs/layout.sh" "$root/src/bin/Debug/net48"
cd "$root/src/bin/Debug/net48"
PATH="$root/stubs/path:$PATH" exec mono GalleRix.exe "$@"
