#!/usr/bin/env bash
# Starts everything the program needs and then the program: MariaDB with the IPOS database, the
# SQL Server stand-in on 127.0.0.1:1433, and POS.exe under Mono with the day-first culture.
# --no-ui starts the services only (the tests use that).
set -euo pipefail
cd "$(dirname "$0")"
bash db/start.sh
${MYSQL:-mysql -uroot} -e 'use IPOS' 2>/dev/null || bash db/create.sh
dotnet build POS.slnx -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll >/tmp/sqlserver-standin.log 2>&1 &
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
# Mono previews print jobs only where CUPS has a printer: the receipt printer (a device) is a queue to /dev/null.
pgrep -x cupsd >/dev/null || cupsd
lpstat -p Receipt >/dev/null 2>&1 || lpadmin -p Receipt -E -v file:///dev/null
[ "${1:-}" = "--no-ui" ] && exit 0
export LANG=en_GB.UTF-8 MONO_IOMAP=all
exec mono src/bin/Debug/net48/POS.exe
