#!/usr/bin/env bash
# Builds, starts the SMS portal server stand-in (127.0.0.1:1200), then the program from its own folder.
# Without a display it runs under xvfb-run.
set -e
cd "$(dirname "$0")"
# The default text encoding is GBK, as on the Chinese Windows the program was written for.
locale -a | grep -qi '^zh_CN.gbk$' || localedef -i zh_CN -f GBK zh_CN.GBK
export LC_CTYPE=zh_CN.GBK
dotnet build FendaFen.sln -v q -nologo
mono stubs/SmsServer/bin/Debug/net48/SmsServer.exe &
server=$!
trap 'kill $server' EXIT
sleep 1
cd bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono FendaFen.exe; else xvfb-run -a mono FendaFen.exe; fi
