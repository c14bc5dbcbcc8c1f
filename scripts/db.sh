#!/bin/bash
# Starts the local MariaDB when it is not running and loads the databases from db/ and stubs/.
# With --fresh every database is dropped and loaded again (the tests use this); without it only
# the missing ones are loaded.
set -e
cd "$(dirname "$0")/.."
if ! mariadb -e 'select 1' >/dev/null 2>&1; then
    service mariadb start >/dev/null || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 1 30); do mariadb -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE USER IF NOT EXISTS 'pharms'@'localhost' IDENTIFIED BY 'pharms';
CREATE USER IF NOT EXISTS 'pharms'@'127.0.0.1' IDENTIFIED BY 'pharms';
GRANT ALL ON *.* TO 'pharms'@'localhost'; GRANT ALL ON *.* TO 'pharms'@'127.0.0.1';"
for f in db/*.sql stubs/*.sql; do
    [ -f "$f" ] || continue
    name=$(grep -m1 -oiP 'CREATE DATABASE IF NOT EXISTS \K\w+' "$f") || continue
    if [ "$1" = "--fresh" ]; then mariadb -e "DROP DATABASE IF EXISTS $name"; fi
    if [ -z "$(mariadb -N -e "SHOW DATABASES LIKE '$name'")" ]; then mariadb < "$f"; fi
done
# The robot's PostgreSQL (PGHOST/PGPORT pick another cluster): started, user pharms, and dms_dispensing
# with stubs/robot_pg.sql (a file without CREATE DATABASE, so left out above) when missing.
pg() { runuser -u postgres -- psql -qAtX "$@"; }
pg -c 'select 1' >/dev/null 2>&1 || service postgresql start >/dev/null
[ -n "$(pg -c "select 1 from pg_roles where rolname = 'pharms'")" ] || pg -c "create role pharms login password 'pharms'"
[ -n "$(pg -c "select 1 from pg_database where datname = 'dms_dispensing'")" ] || { pg -c 'create database dms_dispensing owner pharms'; pg -d dms_dispensing -c 'set role pharms' -f - < stubs/robot_pg.sql; }
true
