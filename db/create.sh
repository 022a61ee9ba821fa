#!/bin/sh
# Usage: [MYSQL="mysql -uroot ..."] db/create.sh [DBNAME]   (re)creates DBNAME (default IPOS) and dbo.
set -e
DB=${1:-IPOS}
MYSQL=${MYSQL:-mysql -uroot}
cd "$(dirname "$0")"
{
  echo "DROP DATABASE IF EXISTS \`$DB\`; CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;"
  echo "DROP DATABASE IF EXISTS dbo; CREATE DATABASE dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;"
  echo "USE \`$DB\`; SET sql_mode='NO_ENGINE_SUBSTITUTION';"
  cat schema.sql
  sed "s/IPOS\./\`$DB\`./g" functions.sql
  for f in $(LC_ALL=C ls procs/*.sql); do
    echo "USE \`$DB\`; SET sql_mode='NO_ENGINE_SUBSTITUTION';"
    cat "$f"
    printf '\nDELIMITER ;\n'
  done
  echo "USE \`$DB\`;"
  cat seed.sql
  for h in '%' localhost; do
    echo "CREATE USER IF NOT EXISTS 'pos'@'$h' IDENTIFIED BY 'pos'; ALTER USER 'pos'@'$h' IDENTIFIED BY 'pos';"
    echo "GRANT ALL PRIVILEGES ON \`$DB\`.* TO 'pos'@'$h'; GRANT ALL PRIVILEGES ON dbo.* TO 'pos'@'$h';"
  done
} | $MYSQL --default-character-set=utf8mb4
