#!/bin/sh
# Lays the stand-ins out in the folder given (the program's output folder), where GalleRix's
# Windows paths lead when it runs from there: on Mono here a path with backslashes is one name in
# the current folder, and a program started by such a name must also stand at its slashed path.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
cd "$1"
mkdir -p C:/ZENVIRENPrinter 'C:\pidprinter' 'C:\BridaRix\ZENVIREN-AutoSign\profile-1\IN'
cp "$stubs"/ZENVIRENPrinterAction/bin/Debug/net48/*.exe "$stubs"/ZENVIRENPrinterAction/bin/Debug/net48/*.dll C:/ZENVIRENPrinter/
cp C:/ZENVIRENPrinter/ZENVIRENPrinterAction.exe 'C:\ZENVIRENPrinter\ZENVIRENPrinterAction.exe'
chmod +x C:/ZENVIRENPrinter/ZENVIRENPrinterAction.exe 'C:\ZENVIRENPrinter\ZENVIRENPrinterAction.exe'
[ -f 'C:\pidprinter/pidprinter.ini' ] || cp "$stubs/pidprinter.ini" 'C:\pidprinter/pidprinter.ini'
[ -f 'C:\BridaRix\ZENVIREN-AutoSign\GalleRix_Service.exe.config' ] || cp "$stubs/GalleRix_Service.exe.config" 'C:\BridaRix\ZENVIREN-AutoSign\GalleRix_Service.exe.config'
