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
CREATE TABLE Bank (num INTEGER PRIMARY KEY AUTOINCREMENT, bacode TEXT, baname TEXT, banumber TEXT, baact TEXT, person TEXT, baurl TEXT, baremain DOUBLE DEFAULT 0);
CREATE TABLE Bom (p_num INT, sp_num INT, sp_unit DOUBLE);
CREATE TABLE BuySell (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, adate DATETIME, atype INT, o_num INT, u_num INT, amount_option DOUBLE, amount DOUBLE, supply_price DOUBLE, amount_price DOUBLE, sale_price DOUBLE, product_price DOUBLE, etc_price DOUBLE, card_price DOUBLE, bomprice DOUBLE, total_price DOUBLE, right_price DOUBLE, nright_price DOUBLE, addinfo TEXT, one_memo TEXT, tax_out INT, tran TEXT);
CREATE TABLE BuySell_products (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, list_num INT, atype INT, sub_type INT, p_num INT, o_num INT, u_num INT, unit DOUBLE, unit_price DOUBLE, stock_price DOUBLE, remain_unit DOUBLE, amount_option DOUBLE, bsdate DATETIME, amount DOUBLE, supply_price DOUBLE, tax_price DOUBLE, pmemo TEXT);
CREATE TABLE BuySell_tran (num INTEGER PRIMARY KEY AUTOINCREMENT, ttype INT, keyindex INT, o_num INT, total_price DOUBLE, amount_option INT, amount DOUBLE, adate DATETIME, tran_number TEXT);
CREATE TABLE Call (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, atype INT, call_type INT, o_num INT, u_num INT, call_price DOUBLE, charge DOUBLE, card_per DOUBLE, in_num INT, in_number TEXT, out_num TEXT, out_number TEXT, cdate DATETIME, call_option TEXT);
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
CREATE TABLE New_tax (num INTEGER PRIMARY KEY AUTOINCREMENT, atype INT, pdate DATETIME, tax_number TEXT, write_type INT, pay_type INT, search_date1 DATETIME, search_date2 DATETIME, search_option1 INT, search_option2 INT, o_num INT, otype INT, oserial TEXT, osubcode TEXT, onames TEXT, oname TEXT, oaddress1 TEXT, oaddress2 TEXT, ooption1 TEXT, ooption2 TEXT, oemail TEXT, moserial TEXT, monames TEXT, moname TEXT, mooption1 TEXT, mooption2 TEXT, mzipcode TEXT, moaddress1 TEXT, moaddress2 TEXT, detail_type INT, memos TEXT, tax_option INT, tax INT, supply_price DOUBLE, tax_price DOUBLE, total_price DOUBLE, month_0 TEXT, day_0 TEXT, product_0 TEXT, unit_0 TEXT, price_0 TEXT, supply_0 TEXT, tax_0 TEXT, month_1 TEXT, day_1 TEXT, product_1 TEXT, unit_1 TEXT, price_1 TEXT, supply_1 TEXT, tax_1 TEXT, month_2 TEXT, day_2 TEXT, product_2 TEXT, unit_2 TEXT, price_2 TEXT, supply_2 TEXT, tax_2 TEXT, month_3 TEXT, day_3 TEXT, product_3 TEXT, unit_3 TEXT, price_3 TEXT, supply_3 TEXT, tax_3 TEXT, etc TEXT, cashs TEXT, checks TEXT, bills TEXT, nright_price TEXT, bfo_issu_seqno TEXT, bfo_issu_id TEXT, MODY_CODE TEXT, tax_option_sub INT, issu_seqno TEXT, issu_id TEXT, stat_code TEXT, company_state INT, sbill_seq TEXT);
CREATE TABLE Office (num INTEGER PRIMARY KEY AUTOINCREMENT, ocode TEXT, onames TEXT, otype INT, ophone TEXT, ocellphone TEXT, ofax TEXT, oemail TEXT, ohomepage TEXT, zipcode TEXT, oaddress1 TEXT, oaddress2 TEXT, onamed TEXT, oname TEXT, oserial TEXT, osubcode TEXT, ooption1 TEXT, ooption2 TEXT, obacode TEXT, memos TEXT, u_num INT, odate DATETIME, plevel TEXT, use_type TEXT, commision DOUBLE, olimit_price DOUBLE, tcate_use INT, opass TEXT, obank TEXT, obanknumber TEXT, obankowner TEXT);
CREATE TABLE Office_deliver (num INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Ord (a_num INT, title TEXT, office TEXT, enddate DATETIME, validate DATETIME, amount_option DOUBLE, amount DOUBLE, total_price DOUBLE, etcorder TEXT);
CREATE TABLE ord_products (t_num INT, p_name TEXT, p_standard TEXT, p_unit DOUBLE, p_stock DOUBLE, p_price DOUBLE, p_tax DOUBLE, p_punit DOUBLE);
CREATE TABLE Orders (keyindex INT, adate DATETIME, atype INT, state INT, o_num INT, u_num INT, otitle TEXT, manager TEXT, amount_option DOUBLE, amount DOUBLE, supply_price DOUBLE, amount_price DOUBLE, sale_price DOUBLE, product_price DOUBLE, etc_price DOUBLE, total_price DOUBLE, enddate DATETIME, validate DATETIME, etcorder TEXT, order_memo TEXT);
CREATE TABLE Orders_products (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, list_num INT, atype INT, sub_type INT, p_num INT, o_num INT, u_num INT, unit DOUBLE, unit_price DOUBLE, stock_price DOUBLE, remain_unit DOUBLE, amount_option DOUBLE, bsdate DATETIME, amount DOUBLE, supply_price DOUBLE, tax_price DOUBLE, pmemo TEXT);
CREATE TABLE Part (num INTEGER PRIMARY KEY AUTOINCREMENT, part_code TEXT, part_name TEXT, part_content TEXT);
CREATE TABLE Products (num INTEGER PRIMARY KEY AUTOINCREMENT, pcode TEXT, pname TEXT, c_num INT, t_num INT, pstandard TEXT, pdstandard TEXT, punit TEXT, pstock_price DOUBLE, psale_price DOUBLE, pretail_price DOUBLE, pright_unit DOUBLE, last_price DOUBLE, pinfo TEXT, pstatus TEXT, pdate DATETIME, prate DOUBLE, prate_option TEXT, padd_unit DOUBLE, pact INT, ptype INT, pbacode TEXT, box INT);
CREATE TABLE Products_punit (num INTEGER PRIMARY KEY AUTOINCREMENT, punit_name TEXT);
CREATE TABLE Product_change (num INTEGER PRIMARY KEY AUTOINCREMENT, pc_date DATETIME, pc_memo TEXT, p_num INT, pc_count INT, total_price DOUBLE);
CREATE TABLE Report_Type (Type INT, Language TEXT, Etc TEXT);
CREATE TABLE Supply (num INTEGER PRIMARY KEY AUTOINCREMENT, keyindex INT, adate DATETIME, atype INT, o_num INT, u_num INT, total_price DOUBLE, sale_price DOUBLE, addinfo TEXT);
CREATE TABLE Tcategory (num INTEGER PRIMARY KEY AUTOINCREMENT, tcode TEXT, tname TEXT);
CREATE TABLE Tran (num INTEGER PRIMARY KEY AUTOINCREMENT, d_type INT, o_num INT, t_date DATETIME, total_price DOUBLE, amount_option INT, amount DOUBLE, one_memo TEXT, addinfo TEXT, tran_number TEXT, b_num INT, issu_seqno TEXT, issu_id TEXT, stat_code TEXT, company_state INT, supply_price DOUBLE, tax_price DOUBLE, tran_bremain DOUBLE, right_price DOUBLE, tran_remain DOUBLE);
CREATE TABLE Tran_office (num INTEGER PRIMARY KEY AUTOINCREMENT, t_num INT, oserial TEXT, onames TEXT, oname TEXT, oaddress1 TEXT, oaddress2 TEXT, ooption1 TEXT, ooption2 TEXT, ophone TEXT, oemail TEXT);
CREATE TABLE Tran_products (num INTEGER PRIMARY KEY AUTOINCREMENT, t_num INT, p_name TEXT, p_standard TEXT, p_unit DOUBLE, p_stock DOUBLE, p_price DOUBLE, p_tax DOUBLE, p_punit TEXT, p_code TEXT, memos TEXT);
CREATE TABLE Users (num INTEGER PRIMARY KEY AUTOINCREMENT, ucode TEXT, upass TEXT, uname TEXT, part_num INT, uphone TEXT, ucellphone TEXT, zipcode TEXT, uaddress1 TEXT, uaddress2 TEXT, uresno TEXT, udate DATETIME, odate DATETIME, sDate TEXT, act TEXT, ulevel TEXT, ustatus TEXT, umemo TEXT, stype TEXT, price DOUBLE, amount DOUBLE, sstep INT, family_count INT, account TEXT, email TEXT);

-- The one Admin row the start reads (select login from Admin; login '0' = no per-user sign-in)
-- and the cash balance row that cash slips shift (update Cash set caremain=...).
INSERT INTO Admin (login, accept_check, company_name, regdate) VALUES ('0', '0000000000', '', date('now'));
INSERT INTO Cash (caremain) VALUES (0);

-- db_language lists of the payment/collection/cash slips (INPUTOTHER), the payment dialog
-- (INPUTAMOUNT) and the assembly slip, with the type codes the code compares: the slip kinds of
-- MAIN's slip list (Db_list_main; 5 takes its item's name instead), the payment kinds
-- (typeToShowName amount_option, the codes INPUTAMOUNT writes: cash 1-2, bank 11-15, bill 21-23,
-- card 31-32) and the four kind boxes of INPUTAMOUNT (SettingCombobox, by index in type order).
-- Korean texts from the code (MAIN's menu, INPUTOTHER.type_print, INPUTAMOUNT's designer lists).
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_type', 3, '수금전표'), ('slip_type', 4, '지급전표'), ('slip_type', 7, '조립전표');
INSERT INTO db_language (gubun, type, kor) VALUES ('amount_option', 1, '현금입금'), ('amount_option', 2, '현금출금'), ('amount_option', 11, '자사현금을 예입'), ('amount_option', 12, '현금을 인출'), ('amount_option', 13, '은행으로 수금'), ('amount_option', 14, '은행으로 지급'), ('amount_option', 15, '자사통장간 이체'), ('amount_option', 21, '어음수취'), ('amount_option', 22, '어음발행'), ('amount_option', 23, '어음양도'), ('amount_option', 31, '카드입금'), ('amount_option', 32, '카드출금');
INSERT INTO db_language (gubun, type, kor) VALUES ('cash_option', 1, '현금입금'), ('cash_option', 2, '현금출금');
INSERT INTO db_language (gubun, type, kor) VALUES ('bank_option', 11, '자사 현금을 예입'), ('bank_option', 12, '현금을 인출'), ('bank_option', 13, '은행으로 수금'), ('bank_option', 14, '은행으로 지급'), ('bank_option', 15, '자사통장간 이체');
INSERT INTO db_language (gubun, type, kor) VALUES ('bill_option', 21, '어음수취'), ('bill_option', 22, '어음발행'), ('bill_option', 23, '어음양도');
INSERT INTO db_language (gubun, type, kor) VALUES ('card_option', 31, '카드입금'), ('card_option', 32, '카드출금');
-- db_language lists that the purchase/sales slip (INPUTTRADE) and its line dialog (ADDPRODUCT) fill:
-- slip_type (MAIN's slip list: 1 purchase, 2 sales, as Appear.atype), tax_option (the slip's tax
-- kind, stored 1-based in BuySell.amount_option: 1 VAT on top, 2 VAT included, 3 exempt, as
-- tax_calculate treats them), sub_type (kind of a product line, BuySell_products.sub_type, named as
-- DBCONN2.Convert_type2 names the codes: 1-6 and 8 sales side, 2 and 7, 9-12 purchase side).
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_type', 1, '매입'), ('slip_type', 2, '매출');
INSERT INTO db_language (gubun, type, kor) VALUES ('sub_type', 1, '매출'), ('sub_type', 2, '반품출'), ('sub_type', 3, '기증'), ('sub_type', 4, '대여'), ('sub_type', 5, '샘플'), ('sub_type', 6, '지원'), ('sub_type', 7, '매입'), ('sub_type', 8, '반품입'), ('sub_type', 9, '기증'), ('sub_type', 10, '대여'), ('sub_type', 11, '샘플'), ('sub_type', 12, '지원');
-- The lists the tax invoice and statement screens fill (SettingCombobox): the tax option, stored
-- 1-based (BuySell.amount_option, New_tax.tax_option), and how picked slips are written on an invoice.
INSERT INTO db_language (gubun, type, kor) VALUES ('tax_option', 1, '부가세 별도'), ('tax_option', 2, '부가세 포함'), ('tax_option', 3, '면세율 포함'), ('tax_option', 4, '영세율 포함'), ('tax_option', 5, '부가세 없음');
INSERT INTO db_language (gubun, type, kor) VALUES ('detail_wirte_option', 0, '대표품목 외'), ('detail_wirte_option', 1, '상세 내역');
-- db_language: the lists the settings screen (INPUTCONFIG) fills, type as its code compares or
-- saves it (SelectedIndex, or SelectedIndex+1 for cost_cal_option), Korean from the code.
INSERT INTO db_language (gubun, type, kor) VALUES ('digit_option', 0, '절상');
INSERT INTO db_language (gubun, type, kor) VALUES ('digit_option', 1, '반올림');
INSERT INTO db_language (gubun, type, kor) VALUES ('digit_option', 2, '절삭');
INSERT INTO db_language (gubun, type, kor) VALUES ('message_type', 0, '표시');
INSERT INTO db_language (gubun, type, kor) VALUES ('message_type', 1, '표시안함');
INSERT INTO db_language (gubun, type, kor) VALUES ('cost_cal_option', 1, '선입선출');
INSERT INTO db_language (gubun, type, kor) VALUES ('cost_cal_option', 2, '이동평균');
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_barcode_type', 0, '수량 합산');
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_barcode_type', 1, '새 품목 추가');
INSERT INTO db_language (gubun, type, kor) VALUES ('slip_barcode_type', 2, '상품추가창 열기');
INSERT INTO db_language (gubun, type, kor) VALUES ('language_type', 0, '한글');
INSERT INTO db_language (gubun, type, kor) VALUES ('language_type', 1, '영문');
INSERT INTO db_language (gubun, type, kor) VALUES ('unit_type', 1, '입고가');
INSERT INTO db_language (gubun, type, kor) VALUES ('unit_type', 2, '도매가');
INSERT INTO db_language (gubun, type, kor) VALUES ('unit_type', 3, '소매가(소비자가)');
INSERT INTO db_language (gubun, type, kor) VALUES ('unit_type', 4, '최종단가');
INSERT INTO db_language (gubun, type, kor) VALUES ('barcode_type', 0, '거래처 바코드');
INSERT INTO db_language (gubun, type, kor) VALUES ('barcode_type', 1, '상품 바코드');
INSERT INTO db_language (gubun, type, kor) VALUES ('totalAmt_option', 0, '이월');
INSERT INTO db_language (gubun, type, kor) VALUES ('totalAmt_option', 1, '이전페이지');
INSERT INTO db_language (gubun, type, kor) VALUES ('totalAmt_option', 2, '공백');
INSERT INTO db_language (gubun, type, kor) VALUES ('item_create_option', 0, '품목 외 합산');
INSERT INTO db_language (gubun, type, kor) VALUES ('item_create_option', 1, '품목별 작성');
-- Hangul texts that the stock adjustment and new-site screens use as keys (grid and export column
-- names, the kept-data check list): without them every one reads "None" and the keys collide.
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '상품코드', 'Product code');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '품목명', 'Item name');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '규격', 'Standard');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '상세규격', 'Detail standard');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '현재수량', 'Current qty');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '조정수량', 'Adjustment qty');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '단가', 'Unit price');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '조정후수량', 'Qty after adjustment');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '날짜', 'Date');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '적요(조정사유)', 'Memo (reason)');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '요약', 'Summary');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '금액', 'Amount');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '거래처', 'Partners');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '상품정보', 'Products');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '사원정보', 'Employees');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '계좌정보', 'Bank accounts');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '신용카드정보', 'Credit cards');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '입출금항목정보', 'Deposit/withdrawal items');
-- The column names of the tax invoice form's item grid (FORMTAX.setting_grid; 규격 and 단가 are above).
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '월', 'Month');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '일', 'Day');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '수량', 'Quantity');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '공급가액', 'Supply amount');
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor, eng) VALUES ('2', 1, 'SOURCE', 'HANGUL', '세액', 'Tax amount');

-- Item rows 1-10 are the program's own items (the lists show num > 10, the lookups num > 5, the
-- bill carry-overs book to items 1 and 2); items entered on the screens start at 11.
INSERT INTO sqlite_sequence (name, seq) VALUES ('Item', 10);

-- Lists of the master-data screens (db_language: gubun = list, type = stored value, kor = shown
-- text). otype, use_type: partners (INPUTOFFICE, the partner list); itype, iuact, relation_type:
-- cash in/out items (INPUTINOUT, the item list, the debt carry-overs); bill_type: bill carry-overs
-- (MOVEBILL); move_inout: debt carry-overs (MOVEINOUT); cate_prate: a product's margin rule
-- (INPUTPRODUCT, DBCONN.Db_margin).
INSERT INTO db_language (gubun, type, kor) VALUES ('otype', 1, '매입처'), ('otype', 2, '매출처'), ('otype', 3, '매입매출처'), ('otype', 4, '고객');
INSERT INTO db_language (gubun, type, kor) VALUES ('use_type', 0, '사용'), ('use_type', 1, '미사용');
INSERT INTO db_language (gubun, type, kor) VALUES ('itype', 1, '출금'), ('itype', 2, '입금');
INSERT INTO db_language (gubun, type, kor) VALUES ('iuact', 1, '비용'), ('iuact', 2, '어음수취'), ('iuact', 3, '어음발행'), ('iuact', 4, '채무발생'), ('iuact', 5, '채무변재');
INSERT INTO db_language (gubun, type, kor) VALUES ('relation_type', 1, '없음'), ('relation_type', 2, '거래처'), ('relation_type', 3, '사원'), ('relation_type', 4, '신용카드'), ('relation_type', 5, '어음');
INSERT INTO db_language (gubun, type, kor) VALUES ('bill_type', 0, '받을어음'), ('bill_type', 1, '지급어음');
INSERT INTO db_language (gubun, type, kor) VALUES ('move_inout', 0, '채권이월'), ('move_inout', 1, '채무이월');
INSERT INTO db_language (gubun, type, kor) VALUES ('cate_prate', 1, '분류별마진율적용'), ('cate_prate', 2, '테마별마진율적용'), ('cate_prate', 3, '상품마진율적용');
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
-- db_language: the labels the report statements (DBCONN2, DBCONN3, DBCONN5) tell their rows apart by,
-- looked up by their Korean text (gubun 2, type 1, SOURCE/HANGUL): a line of kind 반품입/반품출 counts
-- negative, and a total row is a day's (일계), month's (월계) or the grand total (누계) by its label.
-- Without them every label reads "None" alike, so sale units summed negative and grand totals doubled.
INSERT INTO db_language (gubun, type, frmCaption, frmName, kor) VALUES ('2', 1, 'SOURCE', 'HANGUL', '일계'), ('2', 1, 'SOURCE', 'HANGUL', '월계'), ('2', 1, 'SOURCE', 'HANGUL', '누계'), ('2', 1, 'SOURCE', 'HANGUL', '반품입'), ('2', 1, 'SOURCE', 'HANGUL', '반품출');
