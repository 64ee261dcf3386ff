/*
 * Stores electronic tax invoices and records the sequence numbers returned when tax invoices and
 * transaction statements are sent. Db_New_tax_save fills an existing New_tax row using a command
 * the caller has already loaded with parameters. Db_tax_serial_modify numbers a modified invoice
 * after its original. tax_load_data and tran_load gather what is sent, and save_sbill_seq and
 * tran_save_issu_seqno then store the returned numbers on the same row. Every method reports
 * failures through exception and returns its default value.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 전자세금계산서 / 거래명세서 전송
        //전자세금계산서 저장 (NewTax, NewTaxModify)
        public void Db_New_tax_save(OleDbCommand cmd, long keys)
        {
            try
            {
                // The row was made by Db_tax_num_input, which gave keys. The caller has added the
                // parameters; OleDb binds them by position, so the placeholders below follow the
                // order of its Add calls.
                string sql = "update New_tax set ";
                sql += "pdate=@pdate,tax_number=@tax_number,write_type=@write_type,pay_type=@pay_type,";
                sql += "search_date1=@search_date1,search_date2=@search_date2,search_option1=@search_option1,search_option2=@search_option2,";
                sql += "o_num=@o_num,otype=@otype,oserial=@oserial,osubcode=@osubcode,onames=@onames,oname=@oname,";
                sql += "oaddress1=@oaddress1,oaddress2=@oaddress2,ooption1=@ooption1,ooption2=@ooption2,oemail=@oemail,";
                sql += "detail_type=@detail_type,memos=@memos,tax_option=@tax_option,tax=@tax,";
                sql += "supply_price=@supply_price,tax_price=@tax_price,total_price=@total_price";
                // Four item lines, 0 to 3, with seven fields each; the caller adds their
                // parameters in this same order, between total_price and bfo_issu_seqno.
                for (int i = 0; i < 4; i++)
                {
                    sql += ",month_" + i + "=@month_" + i + ",day_" + i + "=@day_" + i + ",product_" + i + "=@product_" + i;
                    sql += ",unit_" + i + "=@unit_" + i + ",price_" + i + "=@price_" + i + ",supply_" + i + "=@supply_" + i + ",tax_" + i + "=@tax_" + i;
                }
                sql += ",bfo_issu_seqno=@bfo_issu_seqno,bfo_issu_id=@bfo_issu_id,MODY_CODE=@MODY_CODE,tax_option_sub=@tax_option_sub,";
                sql += "cashs=@cashs,checks=@checks,bills=@bills,nright_price=@nright_price";
                // keys is a long, so it goes into the text instead of being bound, after all of
                // the caller's parameters.
                sql += " where num=" + keys;

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        //수정세금계산서 번호: 원본 번호(12자리) 뒤에 -1, -2, ...
        public string Db_tax_serial_modify(string tax_number, string tax_type)
        {
            string serial = tax_number;
            try
            {
                Oledbcomm.Parameters.Clear();
                // The pattern matches the original number followed by a dash and anything after
                // it.
                Oledbcomm.Parameters.Add("@tax_number", tax_number + "-%");
                Oledbcomm.Parameters.Add("@atype", tax_type);
                Oledbcomm.CommandText = "select count(*) from New_tax where tax_number like @tax_number and atype=@atype";
                // The suffix is the count plus one: with -1 and -2 already stored under this
                // atype, the result ends in -3. On failure the original number is returned
                // unchanged.
                serial = tax_number + "-" + (ConvertInt64(Oledbcomm.ExecuteScalar()) + 1);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return serial;
        }

        //세금계산서 전송용 자료: New_tax 한 줄과 공급자(Admin)
        public DataTable tax_load_data(string tax_num)
        {
            DataTable tax = new DataTable("tax");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", tax_num);
                // New_tax is joined with Admin without a condition, so each Admin row repeats the
                // invoice row; Admin's fields get an s prefix as supplier fields, and saddress
                // joins the two address lines with a space.
                Oledbcomm.CommandText = "select New_tax.*,Admin.serial AS snumber,Admin.company_name AS snames,Admin.president AS sname,"
                    + "Admin.address1+' '+Admin.address2 AS saddress,Admin.cate1 AS soption1,Admin.cate2 AS soption2,"
                    + "Admin.email AS semail,Admin.web_id AS sweb_id from New_tax,Admin where New_tax.num=@num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(tax);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return tax;
        }

        //세금계산서 전송번호 저장
        public bool save_sbill_seq(string sbill_seq, string tax_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@sbill_seq", sbill_seq);
                Oledbcomm.Parameters.Add("@num", tax_num);
                Oledbcomm.CommandText = "update New_tax set sbill_seq=@sbill_seq where num=@num";
                // True only when exactly one New_tax row had that num.
                if (Oledbcomm.ExecuteNonQuery() == 1) return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        //거래명세서 금액 (DBBILL_mysql.tran_send_data가 읽는 자리: 4 합계, 15 공급가액, 16 세액, 17 이월미수금, 18 입금, 19 현미수금)
        public string[] tran_load(long num)
        {
            // All 20 slots start as empty strings and only 4 and 15 to 19 are filled, so the rest
            // stay empty; a num with no row leaves every slot empty.
            string[] tran = new string[20];
            for (int i = 0; i < tran.Length; i++) tran[i] = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select total_price,supply_price,tax_price,tran_bremain,right_price,tran_remain from Tran where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                if (Oledbreader.Read())
                {
                    tran[4] = Oledbreader["total_price"].ToString();
                    tran[15] = Oledbreader["supply_price"].ToString();
                    tran[16] = Oledbreader["tax_price"].ToString();
                    tran[17] = Oledbreader["tran_bremain"].ToString();
                    tran[18] = Oledbreader["right_price"].ToString();
                    tran[19] = Oledbreader["tran_remain"].ToString();
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return tran;
        }

        //거래명세서 전송번호 저장
        public bool tran_save_issu_seqno(string issu_seqno, string issu_id, string tran_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@issu_seqno", issu_seqno);
                Oledbcomm.Parameters.Add("@issu_id", issu_id);
                Oledbcomm.Parameters.Add("@num", tran_num);
                Oledbcomm.CommandText = "update Tran set issu_seqno=@issu_seqno,issu_id=@issu_id where num=@num";
                // True only when exactly one Tran row was updated.
                if (Oledbcomm.ExecuteNonQuery() == 1) return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }
        #endregion
    }
}
