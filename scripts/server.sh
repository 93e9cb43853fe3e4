#!/usr/bin/env bash
# Starts the WCF server: PostgreSQL up, database created if absent, then WelnoRix.Server.exe under Mono
# (addresses, port and connection string in WelnoRix.Server/App.config).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
[ -f WelnoRix.Server/bin/Debug/WelnoRix.Server.exe ] || dotnet build WelnoRix.Server/WelnoRix.Server.csproj -nologo -v q
bash scripts/db.sh
export MONO_IOMAP=all
exec mono WelnoRix.Server/bin/Debug/WelnoRix.Server.exe
