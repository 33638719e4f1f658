#!/bin/bash
# Starts Out2Share as a user meets it here: the SharePoint stand-in serving a copy of the sample site
# on 127.0.0.1:8080, then the Outlook stand-in with a copy of the sample mailbox, which loads the add-in.
# Extra arguments (user password [proxyUser proxyPassword]) go to the SharePoint stand-in.
cd "$(dirname "$0")/.."
# Builds once: a build writes Outlook.exe.config anew, and with it the add-in's saved settings.
[ -f src/bin/Debug/net48/Outlook.exe ] || dotnet build tests/Out2Share.Tests.csproj -v q -nologo || exit 1
data=${OUT2SHARE_DATA:-/tmp/out2share}
[ -d "$data" ] || { mkdir -p "$data" && cp -r stubs/site stubs/mailbox "$data"/; }
mono stubs/SharePoint/bin/Debug/net48/SharePoint.exe "$data/site" 8080 "$@" &
server=$!
mono src/bin/Debug/net48/Outlook.exe "$data/mailbox"
kill $server
