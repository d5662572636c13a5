#!/usr/bin/env bash
# Builds and starts the desktop program. Its data (data/jn_data.mdb) is kept in desktop/run/.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/Practice1.Desktop.csproj" -nologo -v q
mkdir -p "$here/run"
cd "$here/run"
exec mono "$here/bin/Debug/net48/Practice1.Desktop.exe"
