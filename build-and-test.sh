#!/usr/bin/env bash
# Builds SalesShop and runs its tests on a clean checkout; installs what it needs first.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth
fi
export MONO_IOMAP=all
dotnet build SalesShop.csproj
xvfb-run -a dotnet test tests/SalesShop.Tests
