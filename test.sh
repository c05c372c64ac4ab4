#!/usr/bin/env bash
# 全体をビルドし、全テストを Mono と Xvfb の下で実行する (引数はテスト名の絞り込み)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FinancialConditionManagementSystem.slnx -nologo -v q
LANG=ja_JP.UTF-8 MONO_IOMAP=all xvfb-run -a mono tests/bin/Debug/Tests.exe "$@"
