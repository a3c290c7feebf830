#!/bin/sh
# The job's test: the program reads bigtable from a pubs.db made here.
set -e
checkout=$(cd "$(dirname "$0")" && pwd)
dotnet build "$checkout" >/dev/null
dir=$(mktemp -d)
trap 'rm -rf "$dir"' EXIT
cd "$dir"
sqlite3 pubs.db "create table bigtable (col1 int, col2 text); insert into bigtable values (3, 'c'), (1, 'a'), (2, 'b');"
dotnet run --no-build --project "$checkout" > actual 2>&1 || true
if printf 'Read row 1\nRead row 2\nRead row 3\n-1\n3\n' | cmp -s - actual
then echo "1 passed, 0 failed"; else cat actual; echo "0 passed, 1 failed"; exit 1; fi
