#!/usr/bin/env bash
# Builds the program and starts it against the local database apotek (loaded from src/schema.sql
# the first time), with db.Json and printer.txt beside the executable.
set -euo pipefail
cd "$(dirname "$0")"
./db.sh apotek
dotnet build src/SoftwareApotek.csproj -nologo -v q
out=src/bin/Debug/net48
[ -f $out/db.Json ] || echo '{"server":"127.0.0.1","database":"apotek","user":"apotek","password":"apotek","port":"3306"}' > $out/db.Json
[ -f $out/printer.txt ] || echo "$PWD/$out/struk.txt" > $out/printer.txt
if [ -n "${DISPLAY:-}" ]; then exec mono $out/SoftwareApotek.exe; else exec xvfb-run -a mono $out/SoftwareApotek.exe; fi
