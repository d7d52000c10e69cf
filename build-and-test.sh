#!/usr/bin/env bash
# Builds SalesShop and runs its tests on a clean checkout; installs what it needs first.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete xvfb xauth cups printer-driver-cups-pdf libcups2-dev poppler-utils fonts-crosextra-carlito fonts-crosextra-caladea"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
bash stubs/Winspool/start-printer.sh
export MONO_IOMAP=all
dotnet build stubs/SqlServer
dotnet build SalesShop.csproj
xvfb-run -a dotnet test tests/SalesShop.Tests
