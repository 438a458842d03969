#!/bin/sh
# Stand-in for NAHI-Browser\Browser.exe, the web browser that BROWSER.EXE launches from System
# Files. It opens no browser: it says that it was started, with its arguments if any, and exits.
printf '%s\n' "Stand-in for NAHI-Browser\\Browser.exe started${*:+ with arguments: $*}"
