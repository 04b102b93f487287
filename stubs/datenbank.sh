#!/bin/bash
# Stand-in for the Microsoft SQL Server that DORDATRA expects: starts the local MariaDB when it is
# not running, creates the database and the login that DORDATRA/GALLELIN.config names
# (Servername "host\database") and loads the schema DORDATRA/GALLELIN.sql.
set -e
cd "$(dirname "$0")/.."

wert() {
	sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" DORDATRA/GALLELIN.config
}
datenbank=$(wert Servername | cut -d '\' -f 2)
benutzer=$(wert Benutzername)
passwort=$(wert Passwort)

mariadb-admin ping >/dev/null 2>&1 || service mariadb start

mariadb <<SQL
CREATE DATABASE IF NOT EXISTS \`$datenbank\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$benutzer'@'localhost' IDENTIFIED BY '$passwort';
GRANT ALL ON \`$datenbank\`.* TO '$benutzer'@'localhost';
SQL
mariadb "$datenbank" < DORDATRA/GALLELIN.sql
