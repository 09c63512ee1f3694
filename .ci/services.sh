#!/bin/bash
# Starts what the programs and tests need on this machine: MariaDB (database erp, user erp), the update FTP server
# (user erpupdate), a mail server on 127.0.0.1:2525 and a display on :99. Safe to run again.
set -euo pipefail

if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS erp CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS erp_test CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'erp'@'localhost' IDENTIFIED BY 'erp';
CREATE USER IF NOT EXISTS 'erp'@'127.0.0.1' IDENTIFIED BY 'erp';
GRANT ALL PRIVILEGES ON *.* TO 'erp'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'erp'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL

if ! id erpupdate >/dev/null 2>&1; then
  useradd -m -s /bin/bash erpupdate
  echo 'erpupdate:erpupdate' | chpasswd
fi
mkdir -p ~erpupdate/ERPCoreUpdate && chown -R erpupdate ~erpupdate/ERPCoreUpdate
mkdir -p /var/run/vsftpd/empty
cat > /etc/vsftpd.erp.conf <<'CONF'
listen=YES
listen_address=127.0.0.1
anonymous_enable=NO
local_enable=YES
write_enable=YES
pam_service_name=vsftpd
secure_chroot_dir=/var/run/vsftpd/empty
pasv_enable=YES
pasv_min_port=40000
pasv_max_port=40100
chroot_local_user=YES
allow_writeable_chroot=YES
background=YES
CONF
pgrep -x vsftpd >/dev/null || vsftpd /etc/vsftpd.erp.conf

# The local mail server the reminder service sends to (127.0.0.1:2525); mails land in the maildir below.
mkdir -p /var/mail/erp/tmp /var/mail/erp/new /var/mail/erp/cur
if ! pgrep -f "aiosmtpd -n -l 127.0.0.1:2525" >/dev/null; then
  (/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox /var/mail/erp >/dev/null 2>&1 &)
fi

if ! pgrep -x Xvfb >/dev/null; then
  (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  sleep 1
fi
