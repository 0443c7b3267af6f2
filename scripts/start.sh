#!/bin/bash
# Starts the editor as a user would: builds it if needed, makes sure the SVN server and working copy are up,
# and runs it under Mono from the checkout's root (App.config's data paths are relative to it).
set -e
cd "$(dirname "$0")/.."
EXE=bin/Debug/net48/MMOTaskEditor.exe
[ -f "$EXE" ] && [ -z "$(find src stubs App.config MMOTaskEditor.csproj -newer "$EXE" -print -quit)" ] || dotnet build -v q -nologo MMOTaskEditor.csproj
scripts/svn-server.sh >/dev/null
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then exec mono "$EXE"; else exec xvfb-run -a mono "$EXE"; fi
