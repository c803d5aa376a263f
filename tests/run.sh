#!/usr/bin/env bash
# 安装缺少的软件包（Debian，需root），构建程序及测试，并在Mono下运行全部测试
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
for p in mono-complete xvfb xauth jwm python3-aiosmtpd; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
dotnet build tests/Dorlenia.Tests -nologo -v q -clp:ErrorsOnly
cd tests/Dorlenia.Tests/bin/Debug/net48
xvfb-run -a sh -c 'jwm >/dev/null 2>&1 & sleep 1; mono xunit.console.exe Dorlenia.Tests.dll -parallel none -noappdomain'
