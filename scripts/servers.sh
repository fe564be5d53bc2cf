#!/bin/bash
# Installs, starts and stops what Sql2Csv and its tests need on this machine:
#   scripts/servers.sh install start   Mono, Xvfb, MariaDB, PostgreSQL, Firebird, unixODBC with the
#                                      PostgreSQL driver, an SMTP and an FTP server; user, password and
#                                      database sql2csv on each, as App.config names them
#   scripts/servers.sh stop            stops what start started
# Mail arrives in the Maildir /tmp/sql2csv/mail, uploads in /tmp/sql2csv/ftp.
set -e
WORK=/tmp/sql2csv
FBDB=/var/lib/firebird/3.0/data/sql2csv.fdb

install() {
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -q
    apt-get install -y -q mono-complete xvfb xauth libsqlite3-0 mariadb-server postgresql firebird3.0-server \
        unixodbc odbc-postgresql python3-aiosmtpd python3-pyftpdlib
}

start() {
    mkdir -p $WORK/mail/tmp $WORK/mail/new $WORK/mail/cur $WORK/ftp/upload
    /etc/init.d/mariadb start
    mysql -e "CREATE DATABASE IF NOT EXISTS sql2csv; CREATE USER IF NOT EXISTS 'sql2csv'@'%' IDENTIFIED BY 'sql2csv'; GRANT ALL ON sql2csv.* TO 'sql2csv'@'%';"
    pg_ctlcluster "$(ls /etc/postgresql | sort -n | tail -1)" main start || true
    su postgres -c "psql -qc \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sql2csv') THEN CREATE ROLE sql2csv LOGIN PASSWORD 'sql2csv'; END IF; END\\\$\\\$\""
    su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'sql2csv'\"" | grep -q 1 || su postgres -c "createdb -O sql2csv sql2csv"
    /etc/init.d/firebird3.0 start
    . /etc/firebird/3.0/SYSDBA.password
    grep -q "^sql2csv" /etc/firebird/3.0/databases.conf || echo "sql2csv = $FBDB" >> /etc/firebird/3.0/databases.conf
    if [ ! -f $FBDB ]; then
        # The creator owns the database: SYSDBA makes the user and lets it create one.
        printf "CREATE DATABASE 'localhost:$FBDB' USER '%s' PASSWORD '%s';\nCREATE OR ALTER USER SQL2CSV PASSWORD 'sql2csv';\nGRANT CREATE DATABASE TO USER SQL2CSV;\nDROP DATABASE;\n" "$ISC_USER" "$ISC_PASSWORD" | isql-fb -q
        echo "CREATE DATABASE 'localhost:sql2csv' USER 'SQL2CSV' PASSWORD 'sql2csv';" | isql-fb -q
    fi
    pgrep -f "aiosmtpd -n -l 127.0.0.1:25" >/dev/null || (setsid /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox $WORK/mail >$WORK/smtp.log 2>&1 &)
    pgrep -f "pyftpdlib -i 127.0.0.1" >/dev/null || (setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -w -u sql2csv -P sql2csv -d $WORK/ftp >$WORK/ftp.log 2>&1 &)
    sleep 1
}

stop() {
    pkill -f "aiosmtpd -n -l 127.0.0.1:25" || true
    pkill -f "pyftpdlib -i 127.0.0.1" || true
    /etc/init.d/firebird3.0 stop || true
    pg_ctlcluster "$(ls /etc/postgresql | sort -n | tail -1)" main stop || true
    /etc/init.d/mariadb stop || true
}

for step in "$@"; do $step; done
