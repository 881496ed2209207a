#!/usr/bin/env bash
# Installs what the back end needs: Debian's Mono (mono-devel, with I18N.CJK for the Chinese collation), fastcgi-mono-server4 and nginx-light,
# then restores the NuGet packages of the web project, the tests and the SQL Server stand-in.
# Idempotent: apt-get runs only for packages that are missing.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"

PACKAGES="mono-devel libmono-i18n-cjk4.0-cil mono-fastcgi-server4 nginx-light curl"
missing=""
for p in $PACKAGES; do
  dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "install ok installed" || missing="$missing $p"
done
if [ -n "$missing" ]; then
  echo "Installing:$missing"
  SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
  export DEBIAN_FRONTEND=noninteractive
  $SUDO apt-get update -qq
  $SUDO apt-get install -y -qq $missing
fi

dotnet restore "$ROOT/Ixmefen.Web.csproj" -v q
dotnet restore "$ROOT/tests/Ixmefen.Tests/Ixmefen.Tests.csproj" -v q
if [ -f "$ROOT/stubs/SqlServer/SqlServer.csproj" ]; then
  dotnet restore "$ROOT/stubs/SqlServer/SqlServer.csproj" -v q
fi
