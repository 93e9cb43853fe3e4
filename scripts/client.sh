#!/usr/bin/env bash
# Starts the client (start the server first with scripts/server.sh); needs a display (xvfb-run -a).
set -euo pipefail
cd "$(dirname "$0")/.."
[ -f WelnoRix.Client/bin/Debug/WelnoRix.Client.exe ] || dotnet build WelnoRix.Client/WelnoRix.Client.csproj -nologo -v q
export MONO_IOMAP=all
exec mono WelnoRix.Client/bin/Debug/WelnoRix.Client.exe
