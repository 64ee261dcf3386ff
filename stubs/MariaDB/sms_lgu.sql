-- Stands in for the database `sms_lgu` of the SMS service (a MySQL server the code names by fixed
-- address), on the local MariaDB. 003's DB_SMS (Form_sms, write_09) connects to it as sms_lgu and
-- queues each message as a row of SC_TRAN; tests/mariadb.sh creates the database, the user and
-- this table. Only the columns the program's SQL writes.
CREATE TABLE IF NOT EXISTS SC_TRAN (
  TR_SENDDATE DATETIME,
  TR_PHONE VARCHAR(20),
  TR_CALLBACK VARCHAR(20),
  TR_MSG VARCHAR(255),
  TR_ID VARCHAR(50),
  TR_ETC1 VARCHAR(50)
);
