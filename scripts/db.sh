#!/usr/bin/env bash
# Starts MariaDB when it is not running and loads db/ (schema, then seed) into the database
# "Ambrosia" (or the one named by the first argument), reached by the user ambrosia/ambrosia on 127.0.0.1 (the AppSite.xml shipped with the program).
set -euo pipefail
cd "$(dirname "$0")/.."
db="${1:-Ambrosia}"
if ! mariadb-admin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (service mariadb start || service mysql start) >/dev/null 2>&1 || (mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mariadb-admin ping --silent 2>/dev/null && break; sleep 1; done
fi
mariadb -uroot <<SQL
DROP DATABASE IF EXISTS \`$db\`;
CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ambrosia'@'localhost' IDENTIFIED BY 'ambrosia';
CREATE USER IF NOT EXISTS 'ambrosia'@'127.0.0.1' IDENTIFIED BY 'ambrosia';
GRANT ALL ON \`$db\`.* TO 'ambrosia'@'localhost';
GRANT ALL ON \`$db\`.* TO 'ambrosia'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
for f in db/*.sql; do mariadb -uroot "$db" < "$f"; done
# The company's digital certificate is not shipped: a self-signed test one (made with openssl)
# signs the electronic invoices, stored with its password in the sales configuration.
tmp=$(mktemp -d)
cert=$(sh stubs/Kerberos/make-cert.sh ambrosia "$tmp/certificado.pfx" "$(mariadb -uroot -N "$db" -e 'SELECT Emp_Ruc FROM Empresa ORDER BY ID LIMIT 1')")
rm -rf "$tmp"
mariadb -uroot "$db" -e "UPDATE Configuracion_Ventas SET Config_Certificado = '$cert', Config_ClaveCertificado = 'ambrosia'"
echo "db $db loaded"
