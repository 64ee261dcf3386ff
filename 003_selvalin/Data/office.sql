-- office.mdb, the program's database, as text. The build runs it through sqlite3 into
-- Data/office.mdb beside the executable (a SQLite file under the name the code hard-wires),
-- which the Jet stand-in (stubs/OleDb) opens.
-- Jet type names, so that the reader gives back what the code reads: INT -> Int32, DOUBLE ->
-- Double (prices, amounts, quantities), DATETIME -> DateTime (dates are stored as text
-- yyyy-MM-dd or yyyy-MM-dd HH:mm:ss), TEXT -> String, IMAGE -> byte[]. The AutoNumber keys
-- (num; keyindex in Appear; UniqueID in Diary_view) number themselves; the stand-in reads them
-- back as Int32, as Jet does. Column order matters only where the code reads by position:
-- bsdate is the 14th column of BuySell_products (SELECT * ... GetDateTime(13), DBCONN2.2/DBCONN2), and cdate
-- the 14th of Call (SELECT * FROM Call AS ca LEFT JOIN ... GetDateTime(13), DBCONN2.5).
-- Tables that the code only names (the lists MOVEOFFICE and ENDING empty) have just their key.

CREATE TABLE Admin (login TEXT, accept_check TEXT, company_name TEXT, president TEXT, serial TEXT, subcode TEXT, cate1 TEXT, cate2 TEXT, phone TEXT, fax TEXT, email TEXT, zipcode TEXT, address1 TEXT, address2 TEXT, regdate DATETIME, aid TEXT, apass TEXT, web_id TEXT, memos TEXT, stamp_image IMAGE);
CREATE TABLE Appear (keyindex INTEGER PRIMARY KEY AUTOINCREMENT, adate DATETIME, atype INT);
CREATE TABLE Appear_ord (num INTEGER PRIMARY KEY AUTOINCREMENT, a_date DATETIME, a_type INT);
CREATE TABLE Bank (num INTEGER PRIMARY KEY AUTOINCREMENT, bacode TEXT, baname TEXT, banumber TEXT, baact TEXT, person TEXT, baurl TEXT, baremain DOUBLE);
CREATE TABLE Bom (p_num INT, sp_num INT, sp_unit DOUBLE);
CREATE TABLE BuySell (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, adate DATETIME, atype INT, o_num INT, u_num INT, amount_option DOUBLE, amount DOUBLE, supply_price DOUBLE, amount_price DOUBLE, sale_price DOUBLE, product_price DOUBLE, etc_price DOUBLE, card_price DOUBLE, bomprice DOUBLE, total_price DOUBLE, right_price DOUBLE, nright_price DOUBLE, addinfo TEXT, one_memo TEXT, tax_out INT, tran TEXT);
CREATE TABLE BuySell_products (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, list_num INT, atype INT, sub_type INT, p_num INT, o_num INT, u_num INT, unit DOUBLE, unit_price DOUBLE, stock_price DOUBLE, remain_unit DOUBLE, amount_option DOUBLE, bsdate DATETIME, amount DOUBLE, supply_price DOUBLE, tax_price DOUBLE, pmemo TEXT);
CREATE TABLE BuySell_tran (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Call (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, atype INT, call_type INT, o_num INT, u_num INT, call_price DOUBLE, charge DOUBLE, card_per DOUBLE, in_num INT, in_number TEXT, out_num INT, out_number TEXT, cdate DATETIME, call_option TEXT);
CREATE TABLE Cart (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Card (num INTEGER PRIMARY KEY AUTOINCREMENT, bacode TEXT, baname TEXT, baamount DOUBLE);
CREATE TABLE Cash (caremain DOUBLE);
CREATE TABLE Category (num INTEGER PRIMARY KEY AUTOINCREMENT, ccode TEXT, cname TEXT);
CREATE TABLE db_language (num INTEGER PRIMARY KEY AUTOINCREMENT, gubun TEXT, type INT, frmCaption TEXT, frmName TEXT, control_nm TEXT, eng TEXT, kor TEXT, chn TEXT, jap TEXT, viet TEXT, etc1 TEXT, etc2 TEXT);
CREATE TABLE db_language2 (frmName TEXT);
CREATE TABLE Diary_view (UniqueID INTEGER PRIMARY KEY AUTOINCREMENT, Type INT, StartDate DATETIME, EndDate DATETIME, AllDay INT, Subject TEXT, Description TEXT, Alarm TEXT, Status INT, Label INT, ResourceID INT);
CREATE TABLE EmpAttr (num INTEGER PRIMARY KEY AUTOINCREMENT, [group] INT, yy TEXT, mm TEXT, edate DATETIME, attr_num INT, attr_name TEXT, apply INT, price DOUBLE, apply_amount DOUBLE, price_total DOUBLE);
CREATE TABLE EmpDeduct (num INTEGER PRIMARY KEY AUTOINCREMENT, list_num INT, price DOUBLE, apply_amount DOUBLE);
CREATE TABLE EmpRecv (num INTEGER PRIMARY KEY AUTOINCREMENT, list_num INT, attr_num INT, yy TEXT, mm TEXT, apply INT, price DOUBLE, apply_amount DOUBLE);
CREATE TABLE EmpSalary (num INTEGER PRIMARY KEY AUTOINCREMENT, list_num INT, user_num INT, yy TEXT, mm TEXT, edate DATETIME, ucode TEXT, uname TEXT, part_name TEXT, ustatus TEXT, stype INT, amount DOUBLE, amount_max DOUBLE, price_basic DOUBLE, price_benefit DOUBLE, price_deduct DOUBLE, price_recv DOUBLE, price_ref DOUBLE, complete_recv TEXT, memo TEXT, memo_admin TEXT);
CREATE TABLE EmpSalaryList (num INTEGER PRIMARY KEY AUTOINCREMENT, yy TEXT, mm TEXT, edate DATETIME, user_count INT, user_plan INT, user_nplan INT, user_recv INT, user_nrecv INT, price_total DOUBLE, notice TEXT);
CREATE TABLE Inout (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, relation INT, ref_num INT, call_num INT, adate DATETIME, atype INT, itype INT, i_num INT, iuact INT, igname TEXT, total_price DOUBLE, addinfo TEXT);
CREATE TABLE Item (num INTEGER PRIMARY KEY AUTOINCREMENT, icode TEXT, igname TEXT, iuname TEXT, itype INT, iuact INT, irelative INT, igname_eng TEXT, iguname_eng TEXT, igname_chn TEXT, iguname_chn TEXT, igname_jap TEXT, iguname_jap TEXT, igname_viet TEXT, iguname_viet TEXT, igname_etc1 TEXT, iguname_etc1 TEXT, igname_etc2 TEXT, iguname_etc2 TEXT);
CREATE TABLE Last_price (keyindex INT, list_num INT, o_num INT, p_num INT, p_type INT, adate DATETIME, unit DOUBLE, l_price DOUBLE);
CREATE TABLE Margin (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Margin_cate (num INTEGER PRIMARY KEY AUTOINCREMENT, mg_num INT, cate_num INT, margin DOUBLE);
CREATE TABLE Margin_group (num INTEGER PRIMARY KEY AUTOINCREMENT, mg_code TEXT, mg_name TEXT);
CREATE TABLE Margin_tcate (num INTEGER PRIMARY KEY AUTOINCREMENT, mg_num INT, tcate_num INT, margin DOUBLE);
CREATE TABLE New_tax (num INTEGER PRIMARY KEY AUTOINCREMENT, atype INT, o_num INT, onames TEXT, pdate DATETIME, tax_number TEXT, supply_price DOUBLE, tax_price DOUBLE);
CREATE TABLE Office (num INTEGER PRIMARY KEY AUTOINCREMENT, ocode TEXT, onames TEXT, otype INT, ophone TEXT, ocellphone TEXT, ofax TEXT, oemail TEXT, ohomepage TEXT, zipcode TEXT, oaddress1 TEXT, oaddress2 TEXT, onamed TEXT, oname TEXT, oserial TEXT, osubcode TEXT, ooption1 TEXT, ooption2 TEXT, obacode TEXT, memos TEXT, u_num INT, odate DATETIME, plevel TEXT, use_type TEXT, commision DOUBLE, olimit_price DOUBLE, tcate_use INT, opass TEXT, obank TEXT, obanknumber TEXT, obankowner TEXT);
CREATE TABLE Office_deliver (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Ord (a_num INT, title TEXT, office TEXT, enddate DATETIME, validate DATETIME, amount_option DOUBLE, amount DOUBLE, total_price DOUBLE, etcorder TEXT);
CREATE TABLE ord_products (t_num INT, p_name TEXT, p_standard TEXT, p_unit DOUBLE, p_stock DOUBLE, p_price DOUBLE, p_tax DOUBLE, p_punit DOUBLE);
CREATE TABLE Orders (keyindex INT, adate DATETIME, atype INT, state INT, o_num INT, u_num INT, otitle TEXT, manager TEXT, amount_option DOUBLE, amount DOUBLE, supply_price DOUBLE, amount_price DOUBLE, sale_price DOUBLE, product_price DOUBLE, etc_price DOUBLE, total_price DOUBLE, enddate DATETIME, validate DATETIME, etcorder TEXT, order_memo TEXT);
CREATE TABLE Orders_products (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, list_num INT, atype INT, sub_type INT, p_num INT, o_num INT, u_num INT, unit DOUBLE, unit_price DOUBLE, stock_price DOUBLE, remain_unit DOUBLE, amount_option DOUBLE, bsdate DATETIME, amount DOUBLE, supply_price DOUBLE, tax_price DOUBLE, pmemo TEXT);
CREATE TABLE Part (num INTEGER PRIMARY KEY AUTOINCREMENT, part_code TEXT, part_name TEXT, part_content TEXT);
CREATE TABLE Products (num INTEGER PRIMARY KEY AUTOINCREMENT, pcode TEXT, pname TEXT, c_num INT, t_num INT, pstandard TEXT, pdstandard TEXT, punit TEXT, pstock_price DOUBLE, psale_price DOUBLE, pretail_price DOUBLE, pright_unit DOUBLE, last_price DOUBLE, pinfo TEXT, pstatus TEXT, pdate DATETIME, prate DOUBLE, prate_option TEXT, padd_unit DOUBLE, pact INT, ptype INT, pbacode TEXT, box INT);
CREATE TABLE Products_punit (num INTEGER PRIMARY KEY AUTOINCREMENT, punit_name TEXT);
CREATE TABLE Report_Type (Type INT, Language TEXT, Etc TEXT);
CREATE TABLE Supply (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, adate DATETIME, atype INT, o_num INT, u_num INT, total_price DOUBLE, sale_price DOUBLE, addinfo TEXT);
CREATE TABLE Tcategory (num INTEGER PRIMARY KEY AUTOINCREMENT, tcode TEXT, tname TEXT);
CREATE TABLE Tran (num INTEGER PRIMARY KEY AUTOINCREMENT, t_date DATETIME);
CREATE TABLE Tran_office (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Tran_products (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Users (num INTEGER PRIMARY KEY AUTOINCREMENT, ucode TEXT, upass TEXT, uname TEXT, part_num INT, uphone TEXT, ucellphone TEXT, zipcode TEXT, uaddress1 TEXT, uaddress2 TEXT, uresno TEXT, udate DATETIME, odate DATETIME, sDate DATETIME, act TEXT, ulevel TEXT, ustatus TEXT, umemo TEXT, stype INT, price DOUBLE, amount DOUBLE, sstep INT, family_count INT, account TEXT, email TEXT);

-- The one Admin row the start reads (select login from Admin; login '0' = no per-user sign-in)
-- and the cash balance row that cash slips shift (update Cash set caremain=...).
INSERT INTO Admin (login, accept_check, company_name, regdate) VALUES ('0', '0000000000', '', date('now'));
INSERT INTO Cash (caremain) VALUES (0);

-- db_language lists that the report screen (DIAGRAM) fills, type as its code compares it (the
-- combo's index in type order): slip_type 0 and 5 beside the slips' kinds (total_01's 거래구분: 0 all,
-- 1-5 the slip kinds, then 7 as index 6, DBCONN3.Db_business_status), sub_type_diagram (the stock
-- books' kinds as DIAGRAM.5 names them: 1-7 outgoing, 8-14 incoming), customer_payment_state (which
-- partners supply_05/06 list: DBCONN2.Db_collect_payment_present's s_num), stock_state (stock_08:
-- DBCONN3.Db_product_status's choice), group_type (cost_04/05: 0 costs, 1 revenue), tax_slip_type and
-- tax_process (write_06, as DIAGRAM.5 names them).
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_type', 0, '모든거래'), ('slip_type', 5, '입출금전표');
INSERT INTO db_language (gubun, type, kor) VALUES ('sub_type_diagram', 0, '모든입출고'), ('sub_type_diagram', 1, '매출'), ('sub_type_diagram', 2, '반품출'), ('sub_type_diagram', 3, '출고시기증'), ('sub_type_diagram', 4, '출고시대여'), ('sub_type_diagram', 5, '출고시샘플'), ('sub_type_diagram', 6, '출고시지원'), ('sub_type_diagram', 7, '출고시조립'), ('sub_type_diagram', 8, '매입'), ('sub_type_diagram', 9, '반품입'), ('sub_type_diagram', 10, '입고시기증'), ('sub_type_diagram', 11, '입고시대여'), ('sub_type_diagram', 12, '입고시샘플'), ('sub_type_diagram', 13, '입고시지원'), ('sub_type_diagram', 14, '입고시조립');
INSERT INTO db_language (gubun, type, kor) VALUES ('customer_payment_state', 0, '모든거래처'), ('customer_payment_state', 1, '잔액없는거래처'), ('customer_payment_state', 2, '잔액있는거래처'), ('customer_payment_state', 3, '매출거래처'), ('customer_payment_state', 4, '매입거래처');
INSERT INTO db_language (gubun, type, kor) VALUES ('stock_state', 0, '모든상품'), ('stock_state', 1, '재고없는상품'), ('stock_state', 2, '재고있는상품'), ('stock_state', 3, '입출고있는상품'), ('stock_state', 4, '적정재고이하상품');
INSERT INTO db_language (gubun, type, kor) VALUES ('group_type', 0, '비용'), ('group_type', 1, '수익');
INSERT INTO db_language (gubun, type, kor) VALUES ('tax_slip_type', 0, '매입'), ('tax_slip_type', 1, '매출(거래기준)'), ('tax_slip_type', 2, '매출(세금계산서 발행기준)');
INSERT INTO db_language (gubun, type, kor) VALUES ('tax_process', 0, '과세'), ('tax_process', 1, '비과세');
