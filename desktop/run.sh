#!/usr/bin/env bash
# Builds and starts the desktop program together with the stand-in for the shop's web services
# (stubs/WebServices, on port $STUB_PORT, default 8888), which the program reaches through
# http_proxy. SHOP_DATA names another data file for the stand-in. The program's own database
# (data/jn_data.mdb) is kept in desktop/run/.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${STUB_PORT:-8888}
dotnet build "$here/Practice1.Desktop.csproj" -nologo -v q
dotnet build "$here/../stubs/WebServices/WebServices.csproj" -nologo -v q
mono "$here/../stubs/WebServices/bin/Debug/net48/WebServices.exe" "$port" &
services=$!
trap 'kill $services 2>/dev/null' EXIT
mkdir -p "$here/run"
cd "$here/run"
export http_proxy=http://127.0.0.1:$port
mono "$here/bin/Debug/net48/Practice1.Desktop.exe"
