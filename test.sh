#!/bin/bash
set -e
cd "$(dirname "$0")"
pg_ctlcluster 15 main start 2>/dev/null || true
su postgres -c "createuser -s $(whoami)" 2>/dev/null || true
dropdb --if-exists mes
createdb mes
psql -q -v ON_ERROR_STOP=1 -d mes -f src/MoveStockDefine/schema.sql -f tests/data.sql
dotnet run tests/MoveStockDefineTests.cs
