#!/bin/sh
# Starts MariaDB unless it already answers, then waits until it does.
MYSQL=${MYSQL:-mysql -uroot}
up() { $MYSQL -e 'SELECT 1' >/dev/null 2>&1; }
up && exit 0
if ! service mariadb start >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null
  nohup mysqld_safe >/dev/null 2>&1 &
fi
i=0
while [ $i -lt 60 ]; do up && exit 0; sleep 0.5; i=$((i+1)); done
echo "MariaDB does not answer" >&2
exit 1
