#!/usr/bin/env bash
# Builds the program and starts it at this terminal, in the working folder workdir/ (kept out of
# git), which holds the directory that the program checks for at start-up and the stand-ins.
set -e
cd "$(dirname "$0")"
dotnet build src --nologo -v q
home="workdir/C:\\Users\\$(id -un)\\Desktop\\NAHI-OS 3.1"
mkdir -p "$home"
cp stubs/Prank.sh "$home\\System Files\\Prank.exe"
cp stubs/Browser.sh "$home\\System Files\\NAHI-Browser\\Browser.exe"
cd workdir
dotnet ../src/bin/Debug/net10.0/Program.dll
