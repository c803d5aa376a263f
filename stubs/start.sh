#!/usr/bin/env bash
# 构建并启动 Dorlenia 及其替身：本机SMTP服务器（python3-aiosmtpd，端口2525，邮件存入 stubs/run/maildir）、
# 网页服务器（端口8765，提供 stubs/web）、浏览器替身 stubs/iexplore.exe 和浏览器引擎替身 mono-webkit。
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/stubs/run
mkdir -p "$run/maildir/cur" "$run/maildir/new" "$run/maildir/tmp"
dotnet build "$root/src" -nologo -v q
dotnet build "$root/stubs/mono-webkit" -nologo -v q
dotnet build "$root/stubs/setup" -nologo -v q
app=$root/src/bin/Debug/net48
cp "$root/stubs/mono-webkit/bin/Debug/net48/mono-webkit.dll" "$app/"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/maildir" &
/usr/bin/python3 -m http.server --bind 127.0.0.1 8765 --directory "$root/stubs/web" >"$run/web.log" 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
export PATH=$root/stubs:$PATH MONO_BROWSER_ENGINE=webkit IEXPLORE_LOG=$run/iexplore.log
cd "$app"
if [ -n "${DISPLAY:-}" ]; then mono Dorlenia.exe; else xvfb-run -a sh -c 'jwm >/dev/null 2>&1 & sleep 1; mono Dorlenia.exe'; fi
