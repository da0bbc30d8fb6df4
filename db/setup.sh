#!/bin/sh
# Installs MariaDB where it is missing, starts it, and creates the database velnero, with its
# user, afresh from the .sql files beside this script.
set -e
cd "$(dirname "$0")"
if ! command -v mariadbd >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb -e "DROP DATABASE IF EXISTS velnero; CREATE DATABASE velnero;
    CREATE USER IF NOT EXISTS velnero@localhost IDENTIFIED BY 'velnero';
    GRANT ALL ON velnero.* TO velnero@localhost;"
for f in *.sql; do
    mariadb velnero < "$f"
done
