#!/usr/bin/env bash
# Builds the program and starts it at this terminal, in the working folder workdir/ (kept out of
# git), which holds the directory that the program checks for at start-up.
set -e
cd "$(dirname "$0")"
dotnet build src --nologo -v q
mkdir -p "workdir/C:\\Users\\$(id -un)\\Desktop\\NAHI-OS 3.1"
cd workdir
dotnet ../src/bin/Debug/net10.0/Program.dll
