#!/usr/bin/env bash
# Prepares a fresh Debian machine (run as root): Mono, Xvfb, MariaDB, and the ParkingDB schema,
# loaded fresh on every run.
set -euo pipefail
cd "$(dirname "$0")"

need=""
for p in mono-devel xvfb xauth libgdiplus mariadb-server mariadb-client fonts-dejavu-core; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

# SQL Server compares names without regard to case (the code writes tblUser and tbluser), and
# turns the text the code passes ("" for a number) into the parameter's type without an error.
cat > /etc/mysql/mariadb.conf.d/60-parking.cnf <<'CNF'
[mysqld]
lower_case_table_names = 1
sql_mode = NO_ENGINE_SUBSTITUTION
bind-address = 127.0.0.1
CNF

if ! mariadb-admin ping >/dev/null 2>&1; then
  (service mariadb start || service mysql start) >/dev/null 2>&1 || true
  for i in $(seq 1 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
if [ "$(mariadb -N -e 'select @@lower_case_table_names, @@global.sql_mode')" != "$(printf '1\tNO_ENGINE_SUBSTITUTION')" ]; then
  service mariadb restart >/dev/null 2>&1 || service mysql restart
  for i in $(seq 1 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi

# The schema is loaded by the program's own account, so that it owns the procedures and a backup
# it writes can be loaded again by the same account.
mariadb <<'SQL'
DROP DATABASE IF EXISTS ParkingDB;
CREATE DATABASE ParkingDB CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'parking'@'%' IDENTIFIED BY 'parking';
GRANT ALL PRIVILEGES ON ParkingDB.* TO 'parking'@'%';
FLUSH PRIVILEGES;
SQL
mariadb --host=127.0.0.1 --user=parking --password=parking --default-character-set=utf8mb4 ParkingDB < src/Database/ParkingDB.sql
mkdir -p /var/tmp/ParkingBackUp && chmod 777 /var/tmp/ParkingBackUp
echo "setup: ParkingDB ready"
