#!/usr/bin/env bash
# Starts what SalesShop needs from stubs/ (the SQL Server stand-in on 127.0.0.1:14333 with its
# data in ./data, and the CUPS PDF printer), then the program under the current display
# (run it as `xvfb-run -a bash start.sh` where there is none).
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/Winspool/start-printer.sh
dotnet build stubs/SqlServer -v q -nologo
dotnet build SalesShop.csproj -v q -nologo
mkdir -p data
# The install's folder for the bill PDFs that the sales screens send (C:\Velnomex\... on Windows).
mkdir -p "C:/Velnomex/Software/PdfFiles/Sales"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14333 "$PWD/data" > data/server.log 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening data/server.log; do sleep 0.2; done
MONO_IOMAP=all mono bin/Debug/net48/SalesShop.exe
