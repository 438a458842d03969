#!/usr/bin/env bash
# Builds the program and starts it at this terminal, in the working folder workdir/ (kept out of
# git), which holds the directory that the program checks for at start-up and the stand-ins. The
# IP lookup stand-in runs on a loopback port while the program runs.
set -e
cd "$(dirname "$0")"
[ -d stubs/node_modules ] || npm ci --prefix stubs
dotnet build src --nologo -v q
dotnet build stubs/IpLookupApi --nologo -v q
home="workdir/C:\\Users\\$(id -un)\\Desktop\\NAHI-OS 3.1"
mkdir -p "$home"
cp stubs/Prank.sh "$home\\System Files\\Prank.exe"
cp stubs/Browser.sh "$home\\System Files\\NAHI-Browser\\Browser.exe"
export IP_LOOKUP_API=http://127.0.0.1:5380
dotnet stubs/IpLookupApi/bin/Debug/net10.0/IpLookupApi.dll --urls $IP_LOOKUP_API --data stubs/node_modules/@ip-location-db &
trap "kill $!" EXIT
cd workdir
dotnet ../src/bin/Debug/net10.0/Program.dll
