#!/bin/sh
# Starts the local MariaDB that stands in for the MySQL servers the code names, and sets up
# what the tests use (run as root). Called by .ci/run and by the README's test command.
set -eu
# MySql.Data 6.9 reads no character set named utf8mb3 and fails on the collations that MariaDB lists
# without an id: the server's own settings, which hold from its start (a SET GLOBAL is lost at a
# restart), have utf8 mean utf8mb4 and give those collations their ids. A changed file restarts it.
cnf=/etc/mysql/mariadb.conf.d/60-enterprise.cnf
conf="[mariadbd]
old_mode = NO_NULL_COLLATION_IDS
character-set-server = utf8mb4
collation-server = utf8mb4_general_ci"
if [ "$(cat $cnf 2>/dev/null)" != "$conf" ]; then
  echo "$conf" > $cnf
  if mysqladmin ping >/dev/null 2>&1; then (service mariadb restart || service mysql restart) >/dev/null 2>&1 || true; fi
fi
if ! mysqladmin ping >/dev/null 2>&1; then
  (service mariadb start || service mysql start || (mysqld_safe >/dev/null 2>&1 &)) >/dev/null 2>&1 || true
  for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
# 002's tests list the databases that this user sees (information_schema and dataaccess_test).
mysql -e "CREATE DATABASE IF NOT EXISTS dataaccess_test; CREATE USER IF NOT EXISTS 'dataaccess'@'127.0.0.1' IDENTIFIED BY 'dataaccess'; GRANT ALL ON dataaccess_test.* TO 'dataaccess'@'127.0.0.1';"
# 003's e-tax / SMS clients (DBBILL_mysql, DB_SMS): the service's databases, users and tables, from the
# stand-in schema in stubs/MariaDB (the users and passwords are those the clients' connection strings name).
mysql -e "CREATE DATABASE IF NOT EXISTS easypanme CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS 'dbuser'@'127.0.0.1' IDENTIFIED BY '<password>'; GRANT ALL ON easypanme.* TO 'dbuser'@'127.0.0.1';"
mysql -e "CREATE DATABASE IF NOT EXISTS sms_lgu CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS 'sms_lgu'@'127.0.0.1' IDENTIFIED BY 'PASSWORD'; GRANT ALL ON sms_lgu.* TO 'sms_lgu'@'127.0.0.1';"
mysql easypanme < "$(dirname "$0")/../stubs/MariaDB/easypanme.sql"
mysql sms_lgu < "$(dirname "$0")/../stubs/MariaDB/sms_lgu.sql"
