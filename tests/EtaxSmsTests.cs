using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // The e-tax invoice of REGISTER (write_04: NewTax, NewTaxModify) and the SMS screen
    // (write_09: Form_sms), with the e-tax / SMS service's databases on the local MariaDB that
    // tests/mariadb.sh sets up (stubs/MariaDB). Each test has a web id of its own (Admin.web_id, as the
    // settings screen stores it); the service's member row for it (g5_member, made by the service's
    // signup) is put in as the service would.
    [Collection("Application.StartupPath")]
    public class EtaxSmsTests
    {
        const string Partner = "insert into Office (ocode, onames, otype, use_type, oname, oserial, oemail, oaddress1, oaddress2, ooption1, ooption2, olimit_price, commision) "
            + "values ('C01', 'Hanbit Trading', 3, '0', 'Kim', '123-45-67890', 'buyer@hanbit.example', 'Seoul', '1-2', 'Wholesale', 'Parts', 0, 0)";

        static string Admin(string webId)
        {
            return "update Admin set company_name='Selva Co', president='Lee', serial='111-22-33333', cate1='Retail', cate2='Goods', "
                + "email='office@selva.example', address1='Busan', address2='3-4', phone='0212345678', web_id='" + webId + "'";
        }

        static string NewWebId(string kind)
        {
            return kind + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // The service's databases, reached as the program reaches them.
        static DataTable Service(string db, string sql, params object[] values)
        {
            string conn = db == "sms_lgu"
                ? "SERVER=127.0.0.1;Database=sms_lgu;Uid=sms_lgu;Pwd=PASSWORD;charset=utf8;"
                : "SERVER=127.0.0.1;Database=easypanme;Uid=dbuser;Pwd=<password>;charset=utf8;";
            using (var c = new MySqlConnection(conn))
            {
                c.Open();
                var cmd = new MySqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                using (var reader = cmd.ExecuteReader()) table.Load(reader);
                return table;
            }
        }

        [Fact]
        public void Etax_invoice_issued_from_register_and_amended()
        {
            string webId = NewWebId("etax");
            Service("easypanme", "insert into g5_member (mb_id, mb_point) values (@p0, 5000)", webId);
            using (var d = new Dialogs())
            using (var s = new Selvalin(Admin(webId), Partner))
            {
                var register = s.Open<REGISTER>("write_04");
                Assert.Equal(webId, Get<Control>(register, "lblEtaxId").Text);
                Assert.Equal("5000", Get<Control>(register, "lblEtaxCount").Text);

                // 발행테스트: a new invoice in NewTax, partner from the search, one line, saved.
                Modal<NewTax>(() => Call(register, "simpleButton1_Click", Get<object>(register, "simpleButton1"), EventArgs.Empty), tax =>
                {
                    Assert.Equal("Selva Co", Get<Control>(tax, "txtTxCustName").Text);
                    Modal<MULTISEARCH>(() => Call(tax, "btnTxCustSearch_Click", tax, EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                    Assert.Equal("123-45-67890", Get<Control>(tax, "txtRxRegNum").Text);
                    Get<Control>(tax, "spDay1").Text = "5";
                    Get<Control>(tax, "txtItem1").Text = "Widget";
                    Get<DevExpress.XtraEditors.SpinEdit>(tax, "spQty1").Value = 2;
                    Get<DevExpress.XtraEditors.SpinEdit>(tax, "spUnitPrice1").Value = 11000;
                    Call(tax, "Button_save_Click", null, EventArgs.Empty);
                });
                var issued = s.Query("select num, tax_number, o_num, oserial, product_0, unit_0, supply_price, tax_price, total_price, unit_1 from New_tax where atype=2");
                Assert.Single(issued.Rows);
                DataRow row = issued.Rows[0];
                string number = row["tax_number"].ToString();
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-") + "0001", number);
                Assert.Equal("123-45-67890", row["oserial"]);
                Assert.Equal("Widget", row["product_0"]);
                Assert.Equal(20000.0, row["supply_price"]);
                Assert.Equal(2000.0, row["tax_price"]);
                Assert.Equal(22000.0, row["total_price"]);
                Assert.Equal("", row["unit_1"]);

                // REGISTER's list shows it, not sent yet.
                Call(register, "Button_ok_Click", null, EventArgs.Empty);
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(register, "gviewMain");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(number, view.GetRowCellDisplayText(0, "tax_number"));
                Assert.Equal("전송전", view.GetRowCellDisplayText(0, "stat_code"));

                // 수정선택창 with reason 01 (계약의 해제): NewTaxModify saves the amending invoice and
                // opens it in NewTax's edit mode, where it is saved again.
                // The first NewTax's web browsers are finalized first: Mono's browser stand-in, when one
                // is finalized while the next is made, leaves that one without navigation, and NewTax fails to open.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                view.FocusedRowHandle = 0;
                Get<DevExpress.XtraEditors.LookUpEdit>(register, "lookUpEdit1").EditValue = "01";
                Modal<NewTaxModify>(() => Call(register, "simpleButton1_Click", Get<object>(register, "simpleButton2"), EventArgs.Empty), modify =>
                    Modal<NewTax>(() => Call(modify, "Button_save_Click", null, EventArgs.Empty), edit =>
                    {
                        Assert.Equal("Widget", Get<Control>(edit, "txtItem1").Text);
                        Call(edit, "Button_save_Click", null, EventArgs.Empty);
                    }));
                Assert.Contains("저장되었습니다. 수정계산서를 확인해주세요", d.Shown);
                var amended = s.Query("select tax_number, MODY_CODE, memos, total_price, product_0, write_type from New_tax where atype=2 and num<>@p0", row["num"]);
                Assert.Single(amended.Rows);
                Assert.Equal(number + "-1", amended.Rows[0]["tax_number"]);
                Assert.Equal("01", amended.Rows[0]["MODY_CODE"]);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), amended.Rows[0]["memos"]);
                Assert.Equal(22000.0, amended.Rows[0]["total_price"]);
                Assert.Equal("Widget", amended.Rows[0]["product_0"]);

                // The state read back from the service. The send that would put the invoice into
                // ITIS_ISSU_MSTR and keep its numbers in New_tax is only in DBBILL_webcash (CrossCert
                // COM, out of the build; REGISTER's 전자세금계산서 발행 handler is empty), so the test
                // lays down what that send leaves, and the service's answer: issued (00), opened (Y).
                string seq = webId + "|00000001", issuId = "20990101410000260100001";
                s.Execute("update New_tax set issu_seqno=@p0, issu_id=@p1 where num=@p2", seq, issuId, row["num"]);
                Service("easypanme", "insert into ITIS_ISSU_MSTR (ISSU_ID, ISSU_SEQNO, BILL_TYPE, REGS_DATE, SELR_MGR_ID3, STAT_CODE, ERR_CD, ERR_MSG) values (@p0, @p1, '1', @p2, '1', '00', '000000', '')",
                    issuId, seq, DateTime.Today.ToString("yyyyMMdd"));
                Service("easypanme", "insert into ITIS_BIZ_MAIL (ISSU_ID, RCV_VIEW_YN) values (@p0, 'Y')", issuId);
                Call(register, "Button_ok_Click", null, EventArgs.Empty);
                var state = s.Query("select stat_code, company_state from New_tax where num=@p0", row["num"]);
                Assert.Equal("00", state.Rows[0]["stat_code"]);
                Assert.Equal(1, Convert.ToInt32(state.Rows[0]["company_state"]));
                int handle = Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellDisplayText(i, "tax_number") == number);
                Assert.Equal("발행완료", view.GetRowCellDisplayText(handle, "stat_code"));
                // The opened mark is written to New_tax only; the list shows it from the next search.
                Call(register, "Button_ok_Click", null, EventArgs.Empty);
                Assert.Equal("개봉완료", view.GetRowCellDisplayText(handle, "company_state"));
            }
        }

        [Fact]
        public void Statement_sent_from_register_as_an_e_statement()
        {
            string webId = NewWebId("tran");
            Service("easypanme", "insert into g5_member (mb_id, mb_point) values (@p0, 1000)", webId);
            using (var d = new Dialogs())
            using (var s = new Selvalin(Admin(webId)))
            {
                s.Execute("INSERT INTO Tran (t_date, o_num, tran_number, supply_price, tax_price, total_price, tran_bremain, right_price, tran_remain) VALUES (@p0, 1, 'S-1', 20000, 2000, 22000, 5000, 0, 27000)", DateTime.Today.ToString("yyyy-MM-dd"));
                s.Execute("INSERT INTO Tran_office (t_num, oserial, onames, oname, oemail) VALUES (1, '123-45-67890', 'Hanbit Trading', 'Kim', 'buyer@hanbit.example')");
                s.Execute("INSERT INTO Tran_products (t_num, p_name, p_standard, p_unit, p_stock, p_price, p_tax) VALUES (1, 'Widget', 'A4', 2, 10000, 20000, 2000)");
                var register = s.Open<REGISTER>("write_03");
                Get<DevExpress.XtraEditors.SimpleButton>(register, "Button_ok").PerformClick();
                Call(register, "Menuitem_CheckAll_Click", null, EventArgs.Empty);
                Get<DevExpress.XtraBars.BarButtonItem>(register, "BarButtonTranSubmit").PerformClick();

                string seq = webId + "|00000001";
                var sent = Service("easypanme", "select SELR_CORP_NO, BUYR_CORP_NO, BUYR_CORP_NM, TOTL_AMT, BEFR_UNRECP_AMT, SUM_AMT, STAT_CODE from ITIS_STS_MSTR where ERP_SEQ=@p0", seq);
                Assert.Equal(new[] { "1112233333", "1234567890", "Hanbit Trading", "22000", "5000", "27000", "1" }, sent.Rows[0].ItemArray.Select(v => v.ToString()));
                Assert.Equal("Widget A4", Service("easypanme", "select ITEM_NM_INFM from ITIS_STS_DETAIL where ERP_SEQ=@p0", seq).Rows[0][0]);
                // The list reloads after the send and keeps the service's number of the statement.
                var stored = s.Query("select issu_seqno, issu_id from Tran").Rows[0];
                Assert.Equal(seq, stored["issu_seqno"]);
                Assert.Equal(Service("easypanme", "select TRANS_STAT_SEQ from ITIS_STS_MSTR where ERP_SEQ=@p0", seq).Rows[0][0].ToString(), stored["issu_id"]);
                // 50 points a statement, on the service and on the screen.
                Assert.Equal(950, Convert.ToInt32(Service("easypanme", "select mb_point from g5_member where mb_id=@p0", webId).Rows[0][0]));
                Assert.Equal("950", Get<Control>(register, "lblEtaxCount").Text);
                // 새로고침 reads the statement's state back from the service (its answer read in
                // a character set MySql.Data 6.9 knows): in process.
                Get<DevExpress.XtraBars.BarButtonItem>(register, "BarButtonReflash").PerformClick();
                Assert.Equal("전송처리중", Get<DevExpress.XtraGrid.Views.Grid.GridView>(register, "gviewMain").GetRowCellDisplayText(0, "stat_code"));
            }
        }

        [Fact]
        public void Sms_to_two_numbers_from_the_menu_and_no_number_refused()
        {
            string webId = NewWebId("sms");
            string text = "Order ready " + webId;
            Service("easypanme", "insert into g5_member (mb_id, mb_point) values (@p0, 1000)", webId);
            using (var d = new Dialogs())
            using (var s = new Selvalin(Admin(webId)))
            {
                Assert.Contains(s.Main.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == "발행관리").MenuItems.Cast<MenuItem>(), m => m.Text == "문자 발송");
                var sms = s.Open<Form_sms>("write_09");
                Assert.Equal(webId, Get<Control>(sms, "Txt_c_name").Text);
                Assert.Equal("1000", Get<Control>(sms, "tb_sms").Text);
                Get<Control>(sms, "tb_sms_contents").Text = text;

                // The mistake: nothing to send to (and a number that is no mobile number).
                Call(sms, "btn_sms_send_Click", null, EventArgs.Empty);
                Assert.Contains("전송할 핸드폰 번호를 추가해주십시요.", d.Shown);
                Get<Control>(sms, "tb_sms_reciver").Text = "02-123-4567";
                Call(sms, "btn_sms_add_reciver_Click", null, EventArgs.Empty);
                Assert.Contains("잘못된 휴대폰 번호입니다.", d.Shown);
                Assert.Empty(Service("sms_lgu", "select * from SC_TRAN where TR_MSG=@p0", text).Rows);

                foreach (string number in new[] { "010-1234-5678", "01198765432" })
                {
                    Get<Control>(sms, "tb_sms_reciver").Text = number;
                    Call(sms, "btn_sms_add_reciver_Click", null, EventArgs.Empty);
                }
                Assert.Equal("2", Get<Control>(sms, "tb_sms_sender_count").Text);
                d.Answer = "Yes";
                Call(sms, "btn_sms_send_Click", null, EventArgs.Empty);

                var sent = Service("sms_lgu", "select TR_PHONE, TR_CALLBACK, TR_ID from SC_TRAN where TR_MSG=@p0 order by TR_PHONE", text);
                Assert.Equal(new[] { "01012345678", "01198765432" }, sent.Rows.Cast<DataRow>().Select(r => r["TR_PHONE"].ToString()));
                Assert.Equal(webId, sent.Rows[1]["TR_ID"]);
                Assert.Equal("0212345678", sent.Rows[0]["TR_CALLBACK"]);
                Assert.Contains("전송하였습니다.\n\n전송성공: 2 건.", d.Shown);
                // 20 points a message: 1000 - 2 x 20, on the service and on the screen.
                Assert.Equal(960, Convert.ToInt32(Service("easypanme", "select mb_point from g5_member where mb_id=@p0", webId).Rows[0][0]));
                Assert.Equal("SMS 전송 2건", Service("easypanme", "select po_content from g5_point where mb_id=@p0", webId).Rows[0][0]);
                Assert.Equal("960", Get<Control>(sms, "tb_sms").Text);
            }
        }

        [Fact]
        public void Sms_beyond_the_balance_refused()
        {
            string webId = NewWebId("sms");
            string text = "Order ready " + webId;
            Service("easypanme", "insert into g5_member (mb_id, mb_point) values (@p0, 30)", webId);
            using (var d = new Dialogs())
            using (var s = new Selvalin(Admin(webId)))
            {
                var sms = s.Open<Form_sms>("write_09");
                Get<Control>(sms, "tb_sms_contents").Text = text;
                foreach (string number in new[] { "010-1234-5678", "01198765432" })
                {
                    Get<Control>(sms, "tb_sms_reciver").Text = number;
                    Call(sms, "btn_sms_add_reciver_Click", null, EventArgs.Empty);
                }
                // 30 points, two messages of 20 each.
                d.Answer = "Yes";
                Call(sms, "btn_sms_send_Click", null, EventArgs.Empty);
                Assert.Contains("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.", d.Shown);
                Assert.Empty(Service("sms_lgu", "select * from SC_TRAN where TR_MSG=@p0", text).Rows);
            }
        }
    }
}
