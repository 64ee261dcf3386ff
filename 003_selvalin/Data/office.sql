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
-- db_language: window titles (gubun '1', as each form looks its title up at Load) and messages (gubun '2', Language_Message_Get).
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'etc_20', 'SAIMESSAGE', 'SAIMESSAGE', '체험판 안내', 'Trial version notice'), ('1', 1, 'basic_01', 'INPUTCONFIG', 'INPUTCONFIG', '자사정보등록', 'Company information'), ('1', 1, 'etc_01', 'INPUTCONFIG', 'INPUTCONFIG', '환경설정', 'Settings'), ('1', 1, 'basic_02', 'INPUTBASIC', 'INPUTBASIC', '부서별사원등록', 'Employees by department'), ('1', 1, 'basic_03', 'INPUTBASIC', 'INPUTBASIC', '상품등록', 'Products'), ('1', 1, 'basic_04', 'INPUTBASIC', 'INPUTBASIC', '거래처등록', 'Partners'), ('1', 1, 'basic_05', 'INPUTBASIC', 'INPUTBASIC', '신용카드등록', 'Credit cards'), ('1', 1, 'basic_06', 'INPUTBASIC', 'INPUTBASIC', '입출금항목등록', 'Deposit/withdrawal items'), ('1', 1, 'basic_07', 'INPUTBASIC', 'INPUTBASIC', '자사은행계좌등록', 'Company bank accounts'), ('1', 1, 'basic_11', 'INPUTBASIC', 'INPUTBASIC', '어음이월', 'Bill carry-over'), ('1', 1, 'basic_12', 'INPUTBASIC', 'INPUTBASIC', '채권채무이월', 'Debt carry-over'), ('1', 1, 'basic_02_01', 'INPUTUSER', 'INPUTUSER', '사원등록', 'Employee');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'basic_03_01', 'INPUTPRODUCT', 'INPUTPRODUCT', '상품입력', 'Product entry'), ('1', 1, 'basic_04_01', 'INPUTOFFICE', 'INPUTOFFICE', '거래처등록', 'Partner'), ('1', 1, 'basic_05_01', 'INPUTCARD', 'INPUTCARD', '신용카드등록', 'Credit card'), ('1', 1, 'basic_06_01', 'INPUTINOUT', 'INPUTINOUT', '입출금항목등록', 'Deposit/withdrawal item'), ('1', 1, 'basic_07_01', 'INPUTBANK', 'INPUTBANK', '은행계좌등록', 'Bank account'), ('1', 1, 'basic_11_01', 'MOVEBILL', 'MOVEBILL', '어음이월', 'Bill carry-over'), ('1', 1, 'basic_12_01', 'MOVEINOUT', 'MOVEINOUT', '채권채무이월', 'Debt carry-over'), ('1', 1, 'etc_05', 'ADDPRODUCT_BOM', 'ADDPRODUCT_BOM', '상품입력', 'Product entry'), ('1', 1, 'etc_06', 'ADDPRODUCT2', 'ADDPRODUCT2', '상품입력', 'Product entry'), ('1', 1, 'etc_07', 'BillAlert', 'BillAlert', '어음 만기일', 'Bill due dates'), ('1', 1, 'etc_11', 'INPUTMEMO', 'INPUTMEMO', '메모', 'Memo'), ('1', 1, 'etc_12', 'INPUTPPART', 'INPUTPPART', '상품분류입력', 'Product category');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'etc_13', 'INPUTPRODUCT_BOM', 'INPUTPRODUCT_BOM', '조립상품정보', 'Assembled product'), ('1', 1, 'etc_14', 'INPUTTRADE_SALE', 'INPUTTRADE_SALE', '할인율', 'Discount rate'), ('1', 1, 'etc_15', 'INPUTUPART', 'INPUTUPART', '부서정보등록', 'Department'), ('1', 1, 'payment', 'INPUTAMOUNT', 'INPUTAMOUNT', '결제', 'Payment'), ('1', 1, 'DAILY2EXCEL', 'DAILY2EXCEL', 'DAILY2EXCEL', '일계표', 'Daily sheet'), ('1', 1, 'DAILYDETAIL', 'DAILYDETAIL', 'DAILYDETAIL', '일계표_상세', 'Daily sheet (detail)'), ('1', 1, 'ALLSTATUS', 'ALLSTATUS', 'ALLSTATUS', '기간별통계분석', 'Period statistics'), ('1', 1, 'report_05', 'Print_allstatus', 'Print_allstatus', '기간별통계분석', 'Period statistics'), ('1', 1, 'XtraFormExtendtion', 'DIAGRAM', 'DIAGRAM', '보고서', 'Report'), ('1', 1, 'INPUTMOVEGRID', 'INPUTMOVEGRID', 'INPUTMOVEGRID', '이월', 'Carry-over'), ('1', 1, '현금 이월', 'MOVECASH', 'MOVECASH', '현금잔고이월', 'Cash carry-over'), ('1', 1, 'RECALCU', 'RECALCU', 'RECALCU', '상품원가재계산', 'Product cost recalculation');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'MOVECHANGELIST', 'MOVECHANGELIST', 'MOVECHANGELIST', '재고조정', 'Stock adjustment'), ('1', 1, 'state_02_01', 'MOVECHANGE2', 'MOVECHANGE2', '재고조정 작성', 'New stock adjustment'), ('1', 1, 'state_04', 'ENDING', 'ENDING', '사업장마감', 'Period close'), ('1', 1, 'office_02', 'MOVEOFFICE', 'MOVEOFFICE', '새사업장구성', 'New business site'), ('1', 1, '매입매출전표', 'INPUTTRADE', 'INPUTTRADE', '매입매출전표', 'Purchase/sales slip'), ('1', 1, 'slip_03', 'INPUTOTHER', 'INPUTOTHER', '수금전표', 'Collection slip'), ('1', 1, 'slip_04', 'INPUTOTHER', 'INPUTOTHER', '지급전표', 'Payment slip'), ('1', 1, 'slip_05', 'INPUTOTHER', 'INPUTOTHER', '입출금(경비)', 'Deposits/withdrawals (expenses)'), ('1', 1, 'slip_06', 'INPUTBOM', 'INPUTBOM', '조립전표', 'Assembly slip'), ('1', 1, 'REGISTER', 'REGISTER', 'REGISTER', '발행관리', 'Documents'), ('1', 1, 'write_01_01', 'INPUTORDER', 'INPUTORDER', '발주서 작성', 'Purchase order'), ('1', 1, 'write_02_02', 'INPUTORDER', 'INPUTORDER', '견적서 작성', 'Quotation');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'write_03_01', 'INPUTTAX', 'INPUTTAX', '거래명세표 작성', 'Transaction statement'), ('1', 1, '세금계산서 작성', 'INPUTTAX', 'INPUTTAX', '세금계산서 작성', 'Tax invoice'), ('1', 1, '매출세금계산서 작성', 'INPUTTAX', 'INPUTTAX', '매출세금계산서 작성', 'Sales tax invoice'), ('1', 1, '매입세금계산서 작성', 'INPUTTAX', 'INPUTTAX', '매입세금계산서 작성', 'Purchase tax invoice'), ('1', 1, 'write_04_02', 'FORMTAX', 'FORMTAX', '매출세금계산서 발행', 'New sales tax invoice'), ('1', 1, 'write_05_01', 'FORMTAX', 'FORMTAX', '매입세금계산서 발행', 'New purchase tax invoice'), ('1', 1, 'write_04_03', 'FORMTAX', 'FORMTAX', '수정세금계산서 발행', 'Amended tax invoice'), ('1', 1, 'write_09', 'Form_sms', 'Form_sms', '문자 발송', 'Send SMS'), ('1', 1, 'OF', 'MULTISEARCH', 'MULTISEARCH', '거래처 선택', 'Choose a partner'), ('1', 1, 'UR', 'MULTISEARCH', 'MULTISEARCH', '사원 선택', 'Choose an employee'), ('1', 1, 'CD', 'MULTISEARCH', 'MULTISEARCH', '카드 선택', 'Choose a card'), ('1', 1, 'BA', 'MULTISEARCH', 'MULTISEARCH', '계좌 선택', 'Choose an account');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('1', 1, 'IO', 'MULTISEARCH', 'MULTISEARCH', '입출금항목', 'Deposit/withdrawal items'), ('1', 1, 'PR', 'MULTISEARCH', 'MULTISEARCH', '상품 선택', 'Choose a product'), ('1', 1, 'BL', 'MULTISEARCH', 'MULTISEARCH', '어음 선택', 'Choose a bill'), ('1', 1, 'GR', 'MULTISEARCH', 'MULTISEARCH', '그룹항목', 'Groups'), ('1', 1, 'SI', 'MULTISEARCH', 'MULTISEARCH', '비용수익그룹', 'Cost/revenue groups'), ('1', 1, 'BI', 'MULTISEARCH', 'MULTISEARCH', '채권채무그룹', 'Debt groups'), ('1', 1, 'CA', 'MULTISEARCH', 'MULTISEARCH', '마진항목', 'Margin items');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'COMMON', 'Message', '1', '알림', 'Notice'), ('2', 1, 'COMMON', 'Message', '3', '권한 제한', 'Authority limit'), ('2', 1, 'COMMON', 'Message', '4', '저장하시겠습니까?', 'Save it now?'), ('2', 1, 'COMMON', 'Message', '5', '경고', 'Warning'), ('2', 1, 'ALLSTATUS', 'Message', '1', '이 작업을 할 권한이 없습니다.', 'You have no authority for this.'), ('2', 1, 'ALLSTATUS', 'Message', '2', '엑셀 파일로 저장했습니다.', 'Saved as an Excel file.'), ('2', 1, 'ADDPRODUCT', 'Message', '1', '상품을 선택하십시오.', 'Choose a product.'), ('2', 1, 'ADDPRODUCT', 'Message', '2', '수량을 숫자로 입력하십시오.', 'Enter the quantity as a number.'), ('2', 1, 'ADDPRODUCT', 'Message', '3', '단가를 숫자로 입력하십시오.', 'Enter the unit price as a number.'), ('2', 1, 'ADDPRODUCT', 'Message', '4', '금액이 너무 큽니다.', 'The amount is too large.'), ('2', 1, 'ADDPRODUCT', 'Message', '5', '상품을 선택하십시오.', 'Choose a product.'), ('2', 1, 'DBBILL_mysql', 'Message', '1', '서버에 연결되지 않았습니다.', 'Not connected to the server.');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'DBBILL_mysql', 'Message', '4', '인증서의 키를 읽지 못했습니다.', 'The certificate''s key could not be read.'), ('2', 1, 'DBBILL_mysql', 'Message', '5', '인증서가 자사 사업자번호와 맞지 않습니다.', 'The certificate does not match the company''s registration number.'), ('2', 1, 'DBBILL_webcash', 'Message', '1', '인증서 모듈을 설정하지 못했습니다.', 'The certificate module could not be set up.'), ('2', 1, 'DBBILL_webcash', 'Message', '2', '인증서를 선택하지 않았습니다.', 'No certificate was chosen.'), ('2', 1, 'DBBILL_webcash', 'Message', '3', '인증서 모듈이 없습니다. 설치 프로그램을 실행합니다.', 'The certificate module is missing: its setup runs now.'), ('2', 1, 'DBSMS_lgu', 'Message', '1', '전자서명을 하지 못했습니다.', 'The digital signature failed.'), ('2', 1, 'DBCONN', 'Message', '3', '거래 내역이 없어 원가를 계산하지 않았습니다.', 'No trades: the cost was not recalculated.'), ('2', 1, 'DIAGRAM', 'Message', '1', '설정 파일을 읽지 못해 백업 파일로 복구합니다.', 'The settings file could not be read: it is restored from its backup.'), ('2', 1, 'DIAGRAM', 'Message', '2', '설정 파일을 읽지 못했습니다.', 'The settings file could not be read.'), ('2', 1, 'ENDING', 'Message', '1', '데이터를 백업하지 못했습니다. 백업 없이 마감하시겠습니까?', 'The data could not be backed up. Close the period without a backup?'), ('2', 1, 'ENDING', 'Message', '2', '마감을 마쳤습니다.', 'The period close is done.'), ('2', 1, 'INPUTAMOUNT', 'Message', '1', '출금 계좌를 선택하십시오.', 'Choose the account to pay from.');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'INPUTAMOUNT', 'Message', '2', '입금 계좌를 선택하십시오.', 'Choose the account to pay into.'), ('2', 1, 'INPUTAMOUNT', 'Message', '3', '금액과 계좌를 확인하십시오.', 'Check the amount and the account.'), ('2', 1, 'INPUTAMOUNT', 'Message', '4', '금액을 숫자로 입력하십시오.', 'Enter the amount as a number.'), ('2', 1, 'INPUTAMOUNT', 'Message', '5', '같은 계좌로는 이체할 수 없습니다.', 'A transfer needs two different accounts.'), ('2', 1, 'INPUTAMOUNT', 'Message', '6', '수수료를 숫자로 입력하십시오.', 'Enter the fee as a number.'), ('2', 1, 'INPUTAMOUNT', 'Message', '7', '빈 항목을 모두 입력하십시오.', 'Fill in every field.'), ('2', 1, 'INPUTAMOUNT', 'Message', '8', ' 현재 시재: ', ' cash on hand: '), ('2', 1, 'INPUTBANK', 'Message', '1', '코드, 은행명, 계좌번호를 입력하십시오.', 'Enter the code, the bank name and the account number.'), ('2', 1, 'INPUTBANK', 'Message', '2', '저장하지 않은 내용이 있습니다. 닫으시겠습니까?', 'There are unsaved changes. Close anyway?'), ('2', 1, 'INPUTBASIC', 'Message', '1', '삭제할 항목을 선택하십시오.', 'Choose the row to delete.'), ('2', 1, 'INPUTBASIC', 'Message', '2', '삭제하시겠습니까?', 'Delete it?'), ('2', 1, 'INPUTCARD', 'Message', '1', '코드와 이름을 입력하십시오.', 'Enter the code and the name.');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'INPUTCONFIG', 'Message', '1', '백업했습니다.', 'The backup is saved.'), ('2', 1, 'INPUTCONFIG', 'Message', '2', '백업하지 못했습니다.', 'The backup failed.'), ('2', 1, 'INPUTCONFIG', 'Message', '3', '데이터베이스 위치를 그대로 두시겠습니까?', 'Keep the database location as it is?'), ('2', 1, 'INPUTINOUT', 'Message', '1', '저장하지 못했습니다. 코드를 확인하십시오.', 'Could not save. Check the code.'), ('2', 1, 'INPUTINOUT', 'Message', '2', '코드를 입력하십시오.', 'Enter the code.'), ('2', 1, 'INPUTMOVEGRID', 'Message', '1', '은(는) 숫자가 아닙니다.', 'is not a number.'), ('2', 1, 'INPUTMOVEGRID', 'Message', '2', '은(는) 올바른 값이 아닙니다.', 'is not a valid value.'), ('2', 1, 'INPUTORDER', 'Message', '1', '인쇄하기 전에 저장합니다. 저장하시겠습니까?', 'It is saved before printing. Save it now?'), ('2', 1, 'INPUTORDER', 'Message', '2', '전표로 전환하기 전에 저장해야 합니다.', 'It must be saved before it becomes a slip.'), ('2', 1, 'INPUTOTHER', 'Message', '1', '저장하지 못했습니다.', 'Could not save.'), ('2', 1, 'INPUTPPART', 'Message', '1', '데이터베이스 연결이 없습니다.', 'No database connection.'), ('2', 1, 'INPUTPRODUCT', 'Message', '1', '저장하지 못했습니다. 상품코드와 품목명을 확인하십시오.', 'Could not save. Check the product code and the item name.');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'INPUTTAX', 'Message', '1', '세금계산서에는 품목을 4개까지 넣을 수 있습니다.', 'A tax invoice holds at most 4 items.'), ('2', 1, 'INPUTTAX', 'Message', '2', '인쇄하기 전에 저장합니다. 저장하시겠습니까?', 'It is saved before printing. Save it now?'), ('2', 1, 'INPUTTRADE', 'Message', '1', '재고가 부족합니다.', 'Not enough stock.'), ('2', 1, 'INPUTTRADE', 'Message', '2', '거래처를 먼저 선택하십시오.', 'Choose a partner first.'), ('2', 1, 'INPUTTRADE', 'Message', '3', '결제 내역이 없습니다. 남은 금액을 현금으로 결제하시겠습니까?', 'No payment is entered. Pay the balance in cash?'), ('2', 1, 'INPUTTRADE', 'Message', '4', '거래처의 여신한도를 넘었습니다.', 'The partner''s credit limit is exceeded.'), ('2', 1, 'INPUTTRADE', 'Message', '5', '세금계산서를 발행하기 전에 전표를 저장해야 합니다.', 'The slip must be saved before the tax invoice is issued.'), ('2', 1, 'INPUTUSER', 'Message', '1', '저장하지 못했습니다.', 'Could not save.'), ('2', 1, 'INPUTUSER', 'Message', '2', '코드와 이름을 입력하십시오.', 'Enter the code and the name.'), ('2', 1, 'MOVECHANGE2', 'Message', '1', '개 품목의 재고를 조정했습니다.', ' item(s) adjusted.'), ('2', 1, 'MOVECHANGE2', 'Message', '2', '재고조정 목록에서 확인할 수 있습니다.', 'See them in the stock adjustment list.'), ('2', 1, 'MOVECHANGELIST', 'Message', '1', '파일을 바꿀 수 없습니다. 다른 프로그램에서 열려 있는지 확인하십시오.', 'The file cannot be replaced. Check whether another program has it open.');
INSERT INTO db_language (gubun, type, frmCaption, frmName, control_nm, kor, eng) VALUES ('2', 1, 'MOVEOFFICE', 'Message', '1', '이미 있는 사업장 이름입니다.', 'A business site of this name already exists.'), ('2', 1, 'MOVEOFFICE', 'Message', '2', '위치와 사업장 이름을 입력하십시오.', 'Enter the location and the name of the business site.'), ('2', 1, 'MOVEOFFICE', 'Message', '3', '새 사업장을 만들었습니다.]]다음 시작부터 새 사업장을 여시겠습니까?', 'The new business site is made.]]Open the new site from the next start?'), ('2', 1, 'MOVEOFFICE', 'Message', '4', '사업장을 만들지 못했습니다.', 'The business site was not made.'), ('2', 1, 'MOVEOFFICE', 'Message', '5', '그 위치에 이미 데이터베이스가 있습니다.]]덮어쓰시겠습니까?', 'A database is there already.]]Overwrite it?'), ('2', 1, 'REGISTER', 'Message', '1', '전자세금계산서 서비스에 연결할 수 없습니다.', 'Cannot connect to the e-tax invoice service.'), ('2', 1, 'REGISTER', 'Message', '2', '전송했습니다.', 'Sent.'), ('2', 1, 'REGISTER', 'Message', '3', '전송할 세금계산서가 없습니다.', 'No tax invoice to send.'), ('2', 1, 'REGISTER', 'Message', '4', '자사정보에 사업자번호와 전자세금계산서 아이디를 입력하십시오.', 'Enter the registration number and the e-tax ID in the company information.'), ('2', 1, 'main', 'Message', '8', '삭제했습니다.', 'Deleted.');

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
