#!/bin/sh
# Stand-in for Prank.exe, the fake ransomware window that -prank launches from System Files.
# It opens no window: it says that it was started, with its arguments if any, and exits.
printf '%s\n' "Stand-in for Prank.exe started${*:+ with arguments: $*}"
