#!/bin/bash
# Stand-in for the KSeF service: builds and starts it in the background (port from App.config, or $1).
cd "$(dirname "$0")" && dotnet build -v q -nologo KsefServer.csproj >/dev/null && (mono bin/Debug/KsefServer.exe "$@" </dev/null >/tmp/ksefserver.log 2>&1 &) && sleep 1 && cat /tmp/ksefserver.log
