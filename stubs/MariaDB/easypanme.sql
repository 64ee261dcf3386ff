-- Stands in for the database `easypanme` of the e-tax invoice / SMS service (a MySQL server the
-- code names by fixed address), on the local MariaDB. 003's DBBILL_mysql (REGISTER, Form_sms)
-- connects to it as dbuser; tests/mariadb.sh creates the database, the user and these tables.
-- Only the tables and columns that the program's SQL reads and writes (DBBILL_mysql: SMScheckCount,
-- sms_send_count, checkCount, FillTaxState, tran_send_data, TrancheckCount, FillTranState).
-- ITIS_ISSU_MSTR and ITIS_BIZ_MAIL are only read (REGISTER's state check): the tax invoice send that
-- writes ITIS_ISSU_MSTR is in DBBILL_webcash, out of the build; the service fills ITIS_BIZ_MAIL.
-- TRANS_STAT_SEQ numbers itself on insert, as the service numbers a statement it takes in.

-- Member points: SMS 20 / statement 50 / tax invoice 200 a send (DBBILL_mysql.sms_send_count).
CREATE TABLE IF NOT EXISTS g5_member (
  mb_id VARCHAR(50) NOT NULL,
  mb_point INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS g5_point (
  mb_id VARCHAR(50),
  po_datetime DATETIME,
  po_content VARCHAR(255),
  po_point INT,
  po_use_point INT NOT NULL DEFAULT 0,
  po_expired TINYINT,
  po_expire_date DATE,
  po_mb_point INT,
  po_rel_table VARCHAR(50),
  po_rel_id VARCHAR(50),
  po_rel_action VARCHAR(255)
);

-- E-tax plan of a member: etax_type 'mon' (monthly, up to etax_end_date) or 'by' (per item).
CREATE TABLE IF NOT EXISTS etax_pay_info (
  id VARCHAR(50) NOT NULL,
  etax_type VARCHAR(10),
  etax_end_date DATE,
  last_send_num INT NOT NULL DEFAULT 0
);

-- Tax invoices taken in by the service, and their mail (read back by REGISTER's state check).
CREATE TABLE IF NOT EXISTS ITIS_ISSU_MSTR (
  ISSU_ID VARCHAR(24),
  ISSU_SEQNO VARCHAR(60),
  BILL_TYPE VARCHAR(2),
  REGS_DATE VARCHAR(8),
  SELR_MGR_ID3 VARCHAR(30),
  STAT_CODE VARCHAR(2),
  ERR_CD VARCHAR(10),
  ERR_MSG VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ITIS_BIZ_MAIL (
  ISSU_ID VARCHAR(24),
  RCV_VIEW_YN CHAR(1)
);

-- Supplier sites (the count reads ITIS_CA_INFO, the insert writes CA_INFO, as the code names them).
CREATE TABLE IF NOT EXISTS ITIS_CA_INFO (
  SITE_NO VARCHAR(13)
);
CREATE TABLE IF NOT EXISTS CA_INFO (
  SITE_NO VARCHAR(13),
  SITE_NM VARCHAR(100),
  LOGIN_ID VARCHAR(50),
  LOGIN_PWD VARCHAR(50),
  CERT_FULL_NM VARCHAR(255),
  REQ_CHNEL VARCHAR(10),
  CUST_CODE VARCHAR(10),
  DB_TYPE VARCHAR(10),
  CERT_SAVE_YN CHAR(1),
  RECV_BATCH_YN CHAR(1),
  AUTO_CERT_YN CHAR(1)
);

-- Transaction statements (거래명세서) sent from REGISTER (write_03), with their lines.
CREATE TABLE IF NOT EXISTS ITIS_STS_MSTR (
  TRANS_STAT_SEQ INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ERP_SEQ VARCHAR(60),
  REGS_DATE VARCHAR(8),
  SELR_CORP_NO VARCHAR(13),
  SELR_CORP_NM VARCHAR(100),
  SELR_CEO VARCHAR(50),
  SELR_CORP_ADDS VARCHAR(255),
  SELR_BUSS_CONS VARCHAR(100),
  SELR_BUSS_TYPE VARCHAR(100),
  BUYR_CORP_NO VARCHAR(13),
  BUYR_CORP_NM VARCHAR(100),
  BUYR_CEO VARCHAR(50),
  BUYR_CORP_ADDS VARCHAR(255),
  BUYR_BUSS_CONS VARCHAR(100),
  BUYR_BUSS_TYPE VARCHAR(100),
  TOTL_AMT DECIMAL(18,0),
  CHRG_AMT DECIMAL(18,0),
  TAX_AMT DECIMAL(18,0),
  STAT_CODE VARCHAR(2),
  BEFR_UNRECP_AMT DECIMAL(18,0),
  DEPS_AMT DECIMAL(18,0),
  TOTL_UNRECP_AMT DECIMAL(18,0),
  SUM_AMT DECIMAL(18,0),
  BUYR_CHRG_EMAIL1 VARCHAR(100),
  SND_MAL_YN CHAR(1),
  SND_SMS_YN CHAR(1),
  SND_FAX_YN CHAR(1),
  ERR_CD VARCHAR(10),
  ERR_MSG VARCHAR(255)
);
CREATE TABLE IF NOT EXISTS ITIS_STS_DETAIL (
  SEQ_NO INT,
  ERP_SEQ VARCHAR(60),
  ITEM_NM_INFM VARCHAR(100),
  UNIT_PRCE DECIMAL(18,2),
  ITEM_QUNT DECIMAL(18,2),
  ITEM_AMT DECIMAL(18,0),
  ITEM_TAX DECIMAL(18,0),
  TRANS_DATE VARCHAR(4)
);

-- Statement send counts of a member (TrancheckCount sums use_point).
CREATE TABLE IF NOT EXISTS tran_use_info (
  use_id VARCHAR(50),
  use_type VARCHAR(2),
  use_content VARCHAR(255),
  use_point INT
);
