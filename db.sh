#!/usr/bin/env bash
# Makes sure a MariaDB answers on 127.0.0.1:3306 with the user apotek/apotek, starting a throwaway
# server in /tmp when none does, then loads src/schema.sql into database $1 (when it is missing,
# or always with --reset).
set -euo pipefail
db=${1:?database name}; reset=${2:-}
here=$(cd "$(dirname "$0")" && pwd)
q() { mariadb -h127.0.0.1 -P3306 -uapotek -papotek "$@"; }
if ! q -e 'select 1' >/dev/null 2>&1; then
  if ! mariadb -uroot -e 'select 1' >/dev/null 2>&1; then
    dir=/tmp/apotek-mariadb
    if [ ! -d "$dir/mysql" ]; then mariadb-install-db --user=root --datadir="$dir" >/dev/null; fi
    (mariadbd --user=root --datadir="$dir" --socket="$dir/s.sock" --port=3306 --bind-address=127.0.0.1 >"$dir.log" 2>&1 &)
    for _ in $(seq 60); do mariadb -S "$dir/s.sock" -uroot -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
    root=(-S "$dir/s.sock" -uroot)
  else
    root=(-uroot)
  fi
  mariadb "${root[@]}" -e "CREATE USER IF NOT EXISTS 'apotek'@'%' IDENTIFIED BY 'apotek'; CREATE USER IF NOT EXISTS 'apotek'@'localhost' IDENTIFIED BY 'apotek'; GRANT ALL ON *.* TO 'apotek'@'%'; GRANT ALL ON *.* TO 'apotek'@'localhost'; FLUSH PRIVILEGES;"
fi
if [ "$reset" = "--reset" ] || ! q -e "use \`$db\`" >/dev/null 2>&1; then
  q -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4;"
  q "$db" < "$here/src/schema.sql"
fi
