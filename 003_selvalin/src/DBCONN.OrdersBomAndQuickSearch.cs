/*
 * Handles data access for order sheets, BOM production sheets, quick-search pickers and monthly
 * salary lists, running all SQL through the class's shared OleDb command, reader and adapter. The
 * keyindex field carries the current record between calls. ord_add sets it from the new Appear_ord
 * identity and ord_update sets it to the edited number, so ord_product_add must run after one of
 * them. The BOM methods read keyindex as the BuySell key. Every method rewrites CommandText on the
 * one command; where placeholders are used it clears and re-adds the parameters in placeholder
 * order. Most failures are caught and passed as text to exception, and the method then returns
 * whatever it had built so far.
 */
namespace selvalin
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    public partial class DBCONN
    {
        #region 주문
        //주문서 입력
        public void ord_add(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, string title, string enddate, string validate, string etcorder)
        {
            // Writes an order sheet in two steps: first an Appear_ord header row holding the type
            // d_type and the date, then an Ord row holding the details, keyed by the header's new
            // identity.
            string sqlString = "";                  // 혹시 몰라 스트링 객체 생성했음
            try
            {
                // OleDb binds parameters by position, not by name, so each Add order here and
                // below must follow the order in which the placeholders appear in the SQL text.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@a_date", t_date);
                Oledbcomm.CommandText = $"insert into Appear_ord(a_type,a_date) values({d_type},@a_date)";

                Oledbcomm.ExecuteNonQuery();

                // @@IDENTITY returns the last autonumber made on this connection, so it must run
                // straight after the header insert; the value becomes keyindex, which
                // ord_product_add later uses as t_num.
                Oledbcomm.CommandText = "select @@IDENTITY";
                keyindex = ConvertInt64(Oledbcomm.ExecuteScalar());

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@total_price", total_price);
                Oledbcomm.Parameters.Add("@amount", amount);
                Oledbcomm.Parameters.Add("@office", o_num);
                Oledbcomm.Parameters.Add("@title", title);
                Oledbcomm.Parameters.Add("@enddate", enddate);
                Oledbcomm.Parameters.Add("@validate", validate);
                Oledbcomm.Parameters.Add("@etcorder", etcorder);

                // a_num links the Ord row to its Appear_ord header; amount_option is an int and
                // goes in as a literal, while the seven text values go in as parameters, added
                // above in placeholder order.
                sqlString = "insert into Ord(a_num,total_price,amount_option,amount,office,title,enddate,validate,etcorder";
                sqlString += ") values(";
                sqlString += keyindex;
                sqlString += ",@total_price";
                sqlString += "," + amount_option;                
                sqlString += ",@amount";
                sqlString += ",@office";
                sqlString += ",@title";
                sqlString += ",@enddate";
                sqlString += ",@validate";
                sqlString += ",@etcorder";
                sqlString += ")";

                Oledbcomm.CommandText = sqlString;
                Oledbcomm.ExecuteNonQuery();

            }
            catch (Exception exception)
            {
                // A failure at any step is logged and swallowed, so a header can be left without
                // its Ord row, and if the header insert failed keyindex still holds its previous
                // value.
                this.exception(exception.ToString());
            }
        }

        //주문서수정
        public void ord_update(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, string title, string enddate, string validate, string etcorder)
        {
            var strsql = "";

            // Updates an existing sheet: the date on the Appear_ord header whose num is given,
            // then every detail column of the Ord row whose a_num matches; the header's a_type is
            // not touched.
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@a_date", t_date);
                Oledbcomm.CommandText = $"update Appear_ord set a_date=@a_date where num={num}";
                Oledbcomm.ExecuteNonQuery();

                // These seven adds follow the placeholder order of the SET list built below
                // (total_price, amount, enddate, validate, office, title, etcorder); reordering
                // either side puts values in the wrong columns.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@total_price", total_price);
                Oledbcomm.Parameters.Add("@amount", amount);
                Oledbcomm.Parameters.Add("@enddate", enddate);
                Oledbcomm.Parameters.Add("@validate", validate);
                Oledbcomm.Parameters.Add("@office", o_num);
                Oledbcomm.Parameters.Add("@title", title);
                Oledbcomm.Parameters.Add("@etcorder", etcorder);

                strsql = "update Ord set ";                
                strsql += " total_price=@total_price";
                strsql += ", amount_option=" + amount_option;
                strsql += ", amount=@amount";
                strsql += ", enddate=@enddate";
                strsql += ", validate=@validate";
                strsql += ", office=@office";
                strsql += ", title=@title";
                strsql += ", etcorder=@etcorder";
                strsql += " where a_num=" + num;

                // Pointing keyindex at the edited sheet lets a following ord_product_add attach
                // items to it; ord_product_del(num) removes the existing items by the same key.
                keyindex = num;

                Oledbcomm.CommandText = strsql;
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        //주문서 품목입력
        public void ord_product_add(string p_name, string p_standard, string p_unit, string p_stock, string p_price, string p_tax,string p_punit)
        {
            // Adds one item line to the sheet whose number is in keyindex, so ord_add or
            // ord_update must have run first on this object.
            try
            {
                // Empty unit and stock become "0" so those columns get a zero rather than an empty
                // string; the other empty fields pass through unchanged.
                if (p_unit == "")
                    p_unit = "0";
                if (p_stock == "")
                    p_stock = "0";

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_name", p_name);
                Oledbcomm.Parameters.Add("@p_standard", p_standard);
                Oledbcomm.Parameters.Add("@p_unit", p_unit);
                Oledbcomm.Parameters.Add("@p_stock", p_stock);
                Oledbcomm.Parameters.Add("@p_price", p_price);
                Oledbcomm.Parameters.Add("@p_tax", p_tax);
                Oledbcomm.Parameters.Add("@p_punit", p_punit);
                // keyindex is added last, matching t_num, the last placeholder in the insert.
                Oledbcomm.Parameters.Add("@t_num", keyindex);

                Oledbcomm.CommandText = "insert into ord_products(p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,t_num) values(@p_name,@p_standard,@p_unit,@p_stock,@p_price,@p_tax,@p_punit,@t_num)";

                Oledbcomm.ExecuteNonQuery();

            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        //주문서 리스트 읽기
        public DataTable ord_load_list(string s_date, string e_date, int type, string o_num)
        {
            // Builds a display table of order sheets in a date range; the columns are all string
            // columns, and the shared dt field is replaced with the new table that is returned.
            this.dt = new DataTable("list");
            this.dt.Columns.Add("num");
            this.dt.Columns.Add("date");
            this.dt.Columns.Add("office");
            this.dt.Columns.Add("title");
            this.dt.Columns.Add("price");
            this.dt.Columns.Add("state");
            string str = "";

            // type 1 selects header types 2 and 4, and any other value selects 1 and 3, so each
            // choice takes one Orders-based type and one Ord-based type.
            if (type == 1)
                str = " and a_type in (2,4)";
            else
                str = " and a_type in (1,3)";


            try
            {
                // Each Appear_ord header is left-joined to both detail sources: for a_type 3 or 4
                // the office, title and price come from the Ord row (S1); for other types they
                // come from the Orders row (S2), with the office name looked up in Office through
                // o_num.
                this.Oledbcomm.CommandText = "SELECT T.num,a_date,IIF((a_type in(3,4)),cname,o_name) AS office,IIF((a_type in(3,4)),S1.ti,S2.ti) AS Title, ";
                this.Oledbcomm.CommandText += "IIF((a_type in(3,4)),S1.price,S2.price) AS Price,state FROM (Appear_ord AS T ";

                this.Oledbcomm.CommandText += "LEFT OUTER JOIN (SELECT a_num, office AS cname, title AS ti, total_price AS price ";
                this.Oledbcomm.CommandText += "FROM Ord AS S1)  AS S1 ON(T.num = S1.a_num)) ";

                this.Oledbcomm.CommandText += "LEFT OUTER JOIN(SELECT S2.keyindex,S2.o_num,O.name AS o_name,otitle AS ti, total_price AS price,state  ";
                this.Oledbcomm.CommandText += "FROM Orders AS S2 LEFT OUTER JOIN (SELECT O.num, onames AS name FROM Office AS O ";
                this.Oledbcomm.CommandText += " ) AS O ON(S2.o_num=O.num) ";
                this.Oledbcomm.CommandText += ")  AS S2 ON(T.num = S2.keyindex) ";
                // Parameters are cleared only after the text is built and are added as @s_date,
                // @e_date and then the optional @o_num, the same order in which their placeholders
                // are appended.
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@s_date", s_date);
                this.Oledbcomm.Parameters.Add("@e_date", e_date);
                // cdate turns the date strings into dates, and both ends of the range are
                // inclusive.
                this.Oledbcomm.CommandText = this.Oledbcomm.CommandText + "where a_date>=cdate(@s_date) and a_date<=cdate(@e_date)" + str;
                // The office filter tests S2.o_num, which is set only on rows joined to Orders, so
                // giving o_num leaves out the Ord-based sheets of types 3 and 4.
                if (o_num != "")
                {
                    this.Oledbcomm.Parameters.Add("@o_num", o_num);
                    this.Oledbcomm.CommandText = this.Oledbcomm.CommandText + " and S2.o_num=@o_num";
                }
                this.Oledbreader = this.Oledbcomm.ExecuteReader();
                while (this.Oledbreader.Read())
                {
                    try
                    {
                        DataRow row = this.dt.NewRow();
                        row["num"] = this.Oledbreader["num"];
                        // ToString("u") gives the universal sortable form, and its first ten
                        // characters are the year-month-day part.
                        row["date"] = this.Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        row["office"] = this.Oledbreader["office"];

                        row["title"] = this.Oledbreader["Title"];
                        // If anything in this block throws, such as the date read or the com_clong
                        // conversion, that row is logged and left out, and later rows still load.
                        row["price"] = this.com_clong(this.Oledbreader["Price"].ToString(), true);
                        // Only a state of exactly "1" is shown as O; any other value, including
                        // null, is shown as X.
                        if (this.Oledbreader["state"].ToString() == "1")
                            row["state"] = "O";
                        else
                            row["state"] = "X";
                        this.dt.Rows.Add(row);
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Oledbreader.Close();
                
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return this.dt;
        }

        //주문서 품목 초기화
        public void ord_product_del(long num)
        {
            try
            {
                // Deletes the item lines of one sheet by t_num; num 0 works as a sentinel that
                // removes every row in Ord_products.
                this.Oledbcomm.CommandText = "delete from Ord_products";
                if (num != 0L)
                    this.Oledbcomm.CommandText = this.Oledbcomm.CommandText + " where t_num=" + num;
                this.Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        //주문서 초기화
        public void ord_list_del(long num)
        {
            try
            {
                // Removes the Appear_ord header and the Ord details of one sheet, or empties both
                // tables when num is 0; both deletes share one try, so if the first throws the
                // second is skipped.
                this.Oledbcomm.CommandText = "delete from Appear_ord";
                if (num != 0L)
                    this.Oledbcomm.CommandText = "delete from Appear_ord where num=" + num;
                this.Oledbcomm.ExecuteNonQuery();

                this.Oledbcomm.CommandText = "delete from Ord";
                if (num != 0L)
                    this.Oledbcomm.CommandText = "delete from Ord where a_num=" + num;
                this.Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        //주문서 정보 가져오기
        public string[] ord_load(long num)
        {
            // The six slots are, in order: end date, validity date, title, amount option, amount
            // and extra notes. They stay empty strings when no Ord row has this a_num.
            string[] ord = new string[] { "", "", "", "", "", "" };
            try
            {
                // The column order here must match the GetDateTime(0) and GetDateTime(1) indexes
                // used below.
                this.Oledbcomm.CommandText = "select enddate,validate,title,amount_option,amount,etcorder from Ord where a_num=" + num;
                this.Oledbreader = this.Oledbcomm.ExecuteReader();
                while (this.Oledbreader.Read())
                {
                    try
                    {
                        // If enddate or validate cannot be read as a date, the exception is logged
                        // and every later slot for that row stays empty; when several rows match,
                        // the last one read wins.
                        ord[0] = this.Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        ord[1] = this.Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        ord[2] = this.Oledbreader["title"].ToString();
                        ord[3] = this.Oledbreader["amount_option"].ToString();
                        ord[4] = this.Oledbreader["amount"].ToString();
                        ord[5] = this.Oledbreader["etcorder"].ToString();
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Oledbreader.Close();
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return ord;
        }

        //주문서 거래처명 가져오기
        public string ord_oname(long num)
        {
            string str = "";
            try
            {
                // Returns the office value that ord_add or ord_update stored from their o_num
                // argument, or an empty string when there is no matching row.
                this.Oledbcomm.CommandText = "select office from Ord where a_num=" + num;
                this.Oledbreader = this.Oledbcomm.ExecuteReader();
                while (this.Oledbreader.Read())
                {
                    try
                    {
                        if (this.Oledbreader["office"].ToString() !=null)
                            str = this.Oledbreader["office"].ToString();
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Oledbreader.Close();
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return str;
        }

        //주문서 삭제
        public void ord_del(long num)
        {
            // The headers go first, then the items. Passing 0 clears all Ord sheets and items, and no Orders rows.
            this.ord_list_del(num);
            // Items are matched on t_num, which holds the Appear_ord number that was in keyindex
            // when ord_product_add wrote them, so the same num reaches them.
            this.ord_product_del(num);
            // INPUTORDER keeps a quotation's or order's header and lines in Orders and Orders_products.
            this.Db_basic_delete("", (int)num, "견적서관리");
        }
        #endregion

        #region BOM
        //BOM/BNO 상세출력
        public string[] Db_load_bomform()
        {
            string[] form = new string[] { "", "" };
            try
            {
                // Reads the BOM sheet header for keyindex from BuySell. Slot 0 is adate as
                // year-month-day and slot 1 is the memo saved by Db_buysell_input_bom; both stay
                // empty if there is no row.
                this.Oledbcomm.CommandText = "SELECT adate,addinfo FROM BuySell where keyindex=" + this.keyindex;
                this.Oledbreader = this.Oledbcomm.ExecuteReader();
                while (this.Oledbreader.Read())
                {
                    try
                    {
                        form[0] = this.Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        form[1] = this.Oledbreader["addinfo"].ToString();
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Oledbreader.Close();
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return form;
        }

        //BOM/BNO 상세내역 출력
        public DataTable Db_load_buysell_products_bom()
        {
            this.dt = new DataTable("product");
            try
            {
                // Lists only the parent lines (sub_type 21) of the BOM sheet in keyindex, joined
                // to Products for name, standard and unit name; the pnum and unit columns use the
                // same names Db_buysell_product_input_bom reads from its input table.
                this.Oledbcomm.CommandText = "SELECT p_num AS pnum,pname,pstandard,punit,unit FROM BuySell_products AS bp LEFT OUTER JOIN (SELECT pr.num,pname,pstandard,punit FROM Products AS pr)  AS pr ON(bp.p_num = pr.num) where keyindex=" + this.keyindex+" and sub_type=21";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dt);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return this.dt;
        }

        //BOM/BNO 입력저장
        public void Db_buysell_input_bom(string date, string memo, bool is_update)
        {
            // Saves the BOM sheet header under the current keyindex with atype 7. The update path
            // also rewrites adate on the matching Appear row, while the insert path writes only
            // BuySell, so keyindex must be set before the call.
            try
            {
                if (is_update)
                {
                    // The parameters are rebuilt for the second statement, so each list holds
                    // exactly the placeholders of its own SQL, in order.
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@adate", date);
                    this.Oledbcomm.CommandText = "update Appear set adate=@adate where keyindex=" + this.keyindex;
                    this.Oledbcomm.ExecuteNonQuery();
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@adate", date);
                    this.Oledbcomm.Parameters.Add("@addinfo", memo);
                    this.Oledbcomm.CommandText = "update BuySell set atype=7, adate=@adate, addinfo=@addinfo where keyindex=" + this.keyindex;
                    this.Oledbcomm.ExecuteNonQuery();
                }
                else
                {
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@adate", date);
                    this.Oledbcomm.Parameters.Add("@addinfo", memo);
                    this.Oledbcomm.CommandText = "insert into BuySell(keyindex,adate,atype,addinfo) values(" + this.keyindex + ",@adate,7,@addinfo)";
                    this.Oledbcomm.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        //BOM/BNO 품목 등록
        public void Db_buysell_product_input_bom(string date, DataTable dtb)
        {
            // For each parent row of dtb (columns pnum and unit), one BuySell_products line is
            // written per Bom component and then one line for the parent, and at the end the sheet
            // total is stored on the BuySell header. up is the cost of one parent unit, and
            // bomprice is the running total over all parents.
            double price = 0;
            double up = 0;
            double bomprice = 0;
            // The column is added to the caller's table outside any try, so a table that already
            // has stock_price throws before anything is written.
            dtb.Columns.Add("stock_price");
            DataTable tb;

            //BOM 상위 품목에 대해 하위품목 입력
            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                // up starts again for each parent, and tb is a fresh table so the previous
                // parent's components are not carried over.
                up = 0;
                tb = new DataTable("source");
                try
                {
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@p_num", dtb.Rows[i]["pnum"].ToString());
                    this.Oledbcomm.CommandText = "select sp_num,sp_unit from Bom where p_num=@p_num";
                    this.Oledbadapter.SelectCommand = this.Oledbcomm;
                    // If loading the component list fails, tb stays empty and the parent is still
                    // written below with a unit cost of 0.
                    this.Oledbadapter.Fill(tb);
                }
                catch (Exception exception)
                {
                    this.exception(exception.ToString());
                }
                for (int k = 0; k < tb.Rows.Count; k++)
                {
                    try
                    {
                        // The component quantity is sp_unit times the parent's unit, and
                        // stack_price's result is used as a per-unit price. Example: parent unit 3
                        // and component sp_unit 2 priced at 100 give a quantity of 6 and add 2 ×
                        // 100 = 200 to up.
                        price = stack_price(tb.Rows[k]["sp_num"].ToString(), Convert.ToDouble(tb.Rows[k]["sp_unit"].ToString()) * Convert.ToDouble(dtb.Rows[i]["unit"].ToString()), true);
                        up = up + (price * Convert.ToDouble(tb.Rows[k]["sp_unit"]));

                        this.Oledbcomm.Parameters.Clear();
                        this.Oledbcomm.Parameters.Add("@bsdate", date);
                        this.Oledbcomm.CommandText = "insert into BuySell_products(keyindex,atype,sub_type,list_num,p_num,stock_price,unit,bsdate) ";
                        // Component lines get atype 6 and sub_type 20 and share list_num i + 1
                        // with their parent, so a parent and its components can be grouped by
                        // list_num; a component whose insert fails is logged and skipped, but its
                        // price is already counted in up.
                        this.Oledbcomm.CommandText = this.Oledbcomm.CommandText + "values(" + this.keyindex + ",6,20," + (i+1) + "," + tb.Rows[k]["sp_num"].ToString() +
                                                    "," + price + "," + (Convert.ToDouble(tb.Rows[k]["sp_unit"].ToString()) * Convert.ToDouble(dtb.Rows[i]["unit"].ToString())) + ",@bsdate)";
                        this.Oledbcomm.ExecuteNonQuery();
                    }
                    catch (Exception exception2)
                    {
                        this.exception(exception2.ToString());
                    }
                }
                try
                {
                    // The parent line gets atype 7 and sub_type 21, with unit_price and
                    // stock_price both set to up and remain_unit starting equal to unit;
                    // delete_products_part_bom later treats sub_type 21 lines as stock lots it can
                    // return units to.
                    this.Oledbcomm.CommandText = "insert into BuySell_products(keyindex,atype,sub_type,list_num,p_num,unit_price,stock_price,unit,remain_unit,bsdate) ";
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@p_num", dtb.Rows[i]["pnum"].ToString());
                    this.Oledbcomm.Parameters.Add("@unit", dtb.Rows[i]["unit"].ToString());
                    this.Oledbcomm.Parameters.Add("@remain_unit", dtb.Rows[i]["unit"].ToString());
                    this.Oledbcomm.Parameters.Add("@bsdate", date);
                    this.Oledbcomm.CommandText = this.Oledbcomm.CommandText + "values(" + this.keyindex + ",7,21," + (i+1) + ",@p_num," + up + "," + up + ",@unit,@remain_unit,@bsdate)";
                    this.Oledbcomm.ExecuteNonQuery();
                    // This runs only if the parent insert succeeded. Continuing the example, a
                    // second component with sp_unit 1 priced at 50 makes up 250, and this parent
                    // adds 250 × 3 = 750 to bomprice.
                    bomprice += (up * Convert.ToDouble(dtb.Rows[i]["unit"].ToString()));
                }
                catch (Exception exception3)
                {
                    this.exception(exception3.ToString());
                }
            }
            try
            {
                // The total goes only to the BuySell row with atype 7 for this keyindex, which is
                // the header Db_buysell_input_bom writes.
                this.Oledbcomm.CommandText = $"update BuySell set total_price={bomprice} where atype=7 and keyindex={keyindex}";
                this.Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception exception4)
            {
                this.exception(exception4.ToString());
            }
        }

        //입/출력 임시저장시 리미트에 있는 항목 삭제
        public bool delete_products_part_bom()
        {
            // Removes a sheet's product lines so they can be saved again. It reads every line of
            // keyindex newest first, deletes them all, and for each consumed component line
            // (sub_type 20) returns its quantity to the stock lots of that product. It returns
            // true even after an error.
            this.dt = new DataTable("products");
            try
            {
                this.Oledbcomm.CommandText = "select unit,p_num,sub_type from BuySell_products where keyindex=" + this.keyindex + " order by num desc";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(this.dt);
                this.Oledbcomm.CommandText = "delete from BuySell_products where keyindex=" + this.keyindex;
                // Nothing is restored when the delete removes no rows; the copy in dt is what
                // drives the restore once the rows are gone.
                if (this.Oledbcomm.ExecuteNonQuery() != 0)
                {
                    long restore_unit;
                    long used_unit;
                    int idx;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        used_unit = 0L;
                        // Parent lines and other lines are simply dropped; only sub_type 20 lines
                        // carry quantities to give back.
                        if (this.dt.Rows[i]["sub_type"].ToString() == "20")
                        {
                            DataTable tb = new DataTable("rest");
                            restore_unit = this.ConvertInt64(this.dt.Rows[i]["unit"].ToString());
                            // Candidate lots are lines of the same product with sub_type 7 to 12
                            // or 21, sorted by bsdate and, within one date, by num descending; the
                            // restore walks them in that order.
                            this.Oledbcomm.CommandText = "select remain_unit,unit,num,unit_price from BuySell_products where p_num=" + this.dt.Rows[i]["p_num"].ToString() + " and sub_type in (7,8,9,10,11,12,21) order by bsdate,num desc";
                            this.Oledbadapter.SelectCommand = this.Oledbcomm;
                            this.Oledbadapter.Fill(tb);

                            for (idx = 0; idx < tb.Rows.Count; idx++)
                            {
                                // used_unit is what has been taken from this lot, unit minus
                                // remain_unit. Example: restoring 5 to lots with used 3 and 4
                                // fills the first back to its unit, leaving 2, then adds 2 to the
                                // second lot's remain_unit and stops.
                                used_unit = ConvertInt64(tb.Rows[idx]["unit"]) - ConvertInt64(tb.Rows[idx]["remain_unit"]);
                                // The break leaves idx at the first lot not touched; if the lots
                                // run out first, idx ends at the row count. Either way, the first
                                // idx lots are the ones written back.
                                if (restore_unit == 0)
                                {
                                    break;
                                }

                                if (used_unit > restore_unit)
                                {
                                    tb.Rows[idx]["remain_unit"] = ConvertInt64(tb.Rows[idx]["remain_unit"]) + restore_unit;
                                    restore_unit = 0;
                                }
                                else if (used_unit == restore_unit)
                                {
                                    tb.Rows[idx]["remain_unit"] = tb.Rows[idx]["unit"];
                                    restore_unit = 0;
                                }
                                else if (used_unit < restore_unit)
                                {
                                    // A lot with nothing used gets remain_unit = unit, which
                                    // leaves it as it was, and restore_unit does not go down.
                                    tb.Rows[idx]["remain_unit"] = tb.Rows[idx]["unit"];
                                    restore_unit -= used_unit;
                                }
                            }

                            // Only lots 0 to idx-1 are updated; any quantity still left after the
                            // last lot is not stored anywhere.
                            for (int j = 0; j < idx; j++)
                            {
                                this.Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + tb.Rows[j]["remain_unit"].ToString() + " where num=" + tb.Rows[j]["num"].ToString();
                                this.Oledbcomm.ExecuteNonQuery();
                            }
                            tb.Dispose();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return true;
        }

        #endregion

        #region 퀵검색
        //거래명세서 관련
        //거래처 검색
        public DataTable quick_search_office(string oname, string otype, int use_type = 0)
        {
            string str = "";
            DataTable dtb = new DataTable("office");

            try
            {
                // use_type 2 means no use_type filter; any other value is compared as quoted text
                // with the use_type column.
                if (use_type != 2)
                    str = " and use_type='" + use_type + "' ";

                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@oname", oname);
                
                // otype "2" keeps office types 2, 3 and 4, "1" keeps types 1 and 3, and any other
                // value keeps all types; an empty oname gives the pattern '%%' and matches every
                // non-null name. Results are ordered by name.
                if (otype == "2")
                    this.Oledbcomm.CommandText = "select num,onames AS name, ocode AS code from Office where otype in (2,3,4) " + str + " and onames like '%'+@oname+'%' order by onames";
                else if (otype == "1")
                    this.Oledbcomm.CommandText = "select num,onames AS name, ocode AS code from Office where otype in (1,3) " + str + " and onames like '%'+@oname+'%' order by onames";
                else
                    this.Oledbcomm.CommandText = "select num,onames AS name, ocode AS code from Office where onames like '%'+@oname+'%' "+str+" order by onames";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }
        //품목 검색
        public DataTable quick_search_inout(string name)
        {
            DataTable dtb = new DataTable("inout");

            try
            {
                // Picks the item-name column for the current display language; languages not
                // listed keep iuname.
                var tbl_name = "iuname";
                switch (clsCommon.LANGUAGE_TYPE)
                {
                    case clsCommon.language_enum.English:
                        tbl_name = "iguname_eng";
                        break;
                    case clsCommon.language_enum.Japan:
                        tbl_name = "iguname_jap";
                        break;
                    case clsCommon.language_enum.China:
                        tbl_name = "iguname_chn";
                        break;
                    case clsCommon.language_enum.Vietnam:
                        tbl_name = "iguname_viet";
                        break;
                    case clsCommon.language_enum.Etc1:
                        tbl_name = "iguname_etc1";
                        break;
                    case clsCommon.language_enum.Etc2:
                        tbl_name = "iguname_etc2";
                        break;
                }

                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@name", name);
                
                // The column name is formatted into the text because a parameter cannot stand for
                // a column; the search text itself stays a parameter.
                this.Oledbcomm.CommandText = string.Format("select num,{0} AS name from Item where {0} like '%'+@name+'%' order by {0}", tbl_name);
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }
        //카드 검색
        public DataTable quick_search_card(string cname)
        {
            // Card search by partial name, returning num, name, code and baamount with no
            // ordering.
            DataTable dtb = new DataTable("cards");
            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@cname", cname);

                this.Oledbcomm.CommandText = "select num, baname AS name,bacode AS code,baamount from Card where baname like '%'+@cname+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }
        //은행 검색
        public DataTable quick_search_bank(string bname)
        {
            // Bank search by partial name, returning num, code, name and banumber with no
            // ordering.
            DataTable dtb = new DataTable("bank");
            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@bname", bname);

                this.Oledbcomm.CommandText = "select num,bacode AS code,baname AS name,banumber from Bank where baname like '%'+@bname+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }
        //출-입고 검색
        public DataTable quick_search_iuname(string name)
        {
            DataTable dtb = new DataTable("iuname");

            try
            {
                // Two language-dependent columns are chosen: the item name (iuTblName), used both
                // for the search and as name, and the group name (igTblName), returned as igname.
                var igTblName = "igname";
                var iuTblName = "iuname";
                switch (clsCommon.LANGUAGE_TYPE)
                {
                    case clsCommon.language_enum.English:
                        igTblName = "igname_eng";
                        iuTblName = "iguname_eng";
                        break;
                    case clsCommon.language_enum.Japan:
                        igTblName = "igname_jap";
                        iuTblName = "iguname_jap";
                        break;
                    case clsCommon.language_enum.China:
                        igTblName = "igname_chn";
                        iuTblName = "iguname_chn";
                        break;
                    case clsCommon.language_enum.Vietnam:
                        igTblName = "igname_viet";
                        iuTblName = "iguname_viet";
                        break;
                    case clsCommon.language_enum.Etc1:
                        igTblName = "igname_etc1";
                        iuTblName = "iguname_etc1";
                        break;
                    case clsCommon.language_enum.Etc2:
                        igTblName = "igname_etc2";
                        iuTblName = "iguname_etc2";
                        break;
                }

                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@name", name);

                // Items numbered 5 or below are left out by num>5, and the rest come back in num
                // order.
                this.Oledbcomm.CommandText = string.Format("select num,icode,{0} AS name,irelative,iuact,{1} AS igname from Item where num>5 and {0} like '%'+@name+'%' order by num", iuTblName, igTblName);
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        //단위추가 2015-08-31
        public DataTable quick_search_punit()
        {
            // Returns unit names newest first (num descending) and appends the two default units
            // at the end when they are missing.
            DataTable dtb = new DataTable("punit");

            //post020 단위 중 튜링(Ea), 튜닝(상자) 두개는 반드시 존재하도록 함.
            bool fgTuring = true;
            // Each flag starts true and is cleared when its stored name is found; a flag still
            // true after the loop means that default row is appended.
            bool fgTuning = true;

            try
            {
                this.Oledbcomm.CommandText = "select punit_name from Products_punit order by num DESC";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }

            for(int i=0;i<dtb.Rows.Count;i++)
            {
                // The match is exact after trimming and case-sensitive, so only a stored "ea"
                // clears the first flag and only "kae" the second; the rows appended are "EA" and
                // "BOX".
                if(dtb.Rows[i]["punit_name"].ToString().Trim() == "ea") { fgTuring = false; }
                if(dtb.Rows[i]["punit_name"].ToString().Trim() == "kae") { fgTuning = false; }
            }

            if(fgTuring) { DataRow drTuring = dtb.NewRow(); drTuring["punit_name"] = "EA"; dtb.Rows.Add(drTuring); }
            if(fgTuning) { DataRow drTuning = dtb.NewRow(); drTuning["punit_name"] = "BOX"; dtb.Rows.Add(drTuning); }

            return dtb;
        }

        //어음검색(수취)
        public DataTable quick_search_bill(string str, string type)
        {
            // Lists unsettled bills of one kind: type "수취" reads Call rows with call_type 21, "발행"
            // reads those with 22, and any other type returns an empty table. Settled rows are
            // removed before returning, and the helper check column is dropped.
            this.dt = new DataTable("bill");
            this.dt.Columns.Add("num");
            this.dt.Columns.Add("bnumber"); //어음번호
            this.dt.Columns.Add("bprice");  //금액
            this.dt.Columns.Add("bedate");    //만기일
            this.dt.Columns.Add("check");

            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@str1", str);

                if (type == "수취")
                {
                    // A non-empty str filters by partial match on out_num, and an empty str
                    // returns every bill of that type.
                    if (str != "")
                        this.Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=21 and out_num like '%'+@str1+'%'";
                    else
                        this.Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=21";
                    this.Oledbreader = this.Oledbcomm.ExecuteReader();
                    while (this.Oledbreader.Read())
                    {
                        try
                        {
                            DataRow row = this.dt.NewRow();
                            row["bnumber"] = this.Oledbreader["out_num"];
                            row["bprice"] = this.Oledbreader["call_price"];
                            row["bedate"] = this.Oledbreader["call_option"];
                            row["num"] = this.Oledbreader["num"];
                            // check starts as "false" and is decided only after the reader is
                            // closed, because the same command runs the follow-up count queries.
                            row["check"] = "false";
                            this.dt.Rows.Add(row);
                        }
                        catch (Exception exception)
                        {
                            this.exception(exception.ToString());
                        }
                    }
                    this.Oledbreader.Close();
                }
                else if (type == "발행")
                {
                    if (str != "")
                        this.Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=22 and out_num like '%'+@str1+'%'";
                    else
                        this.Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=22";
                    this.Oledbreader = this.Oledbcomm.ExecuteReader();
                    while (this.Oledbreader.Read())
                    {
                        try
                        {
                            DataRow row = this.dt.NewRow();
                            row["bnumber"] = this.Oledbreader["out_num"];
                            row["bprice"] = this.Oledbreader["call_price"];
                            row["bedate"] = this.Oledbreader["call_option"];
                            row["num"] = this.Oledbreader["num"];
                            row["check"] = "false";
                            this.dt.Rows.Add(row);
                        }
                        catch (Exception exception)
                        {
                            this.exception(exception.ToString());
                        }
                    }
                    this.Oledbreader.Close();
                }
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    // A bill counts as settled when a call_type 23 Call row has an in_num starting
                    // with the bill's num, or else when an Inout row with iuact 3 or 5 refers to
                    // it. The value of @str is overwritten with the num text, so the search text
                    // plays no part here.
                    this.Oledbcomm.Parameters.Clear();
                    this.Oledbcomm.Parameters.Add("@str", str);
                    this.Oledbcomm.Parameters["@str"].Value = this.dt.Rows[i]["num"].ToString();
                    this.Oledbcomm.CommandText = "select count(*) from Call where call_type=23 and in_num like @str+'%'";
                    if (Convert.ToInt32(this.Oledbcomm.ExecuteScalar().ToString()) > 0)
                    {
                        this.dt.Rows[i]["check"] = "true";
                    }
                    else
                    {
                        this.dt.Rows[i]["check"] = "false";
                        this.Oledbcomm.CommandText = "select count(*) from Inout where ref_num=" + this.dt.Rows[i]["num"].ToString()+" and (iuact=3 or iuact=5)";
                        if (Convert.ToInt32(this.Oledbcomm.ExecuteScalar().ToString()) > 0)
                            this.dt.Rows[i]["check"] = "true";
                        else
                            this.dt.Rows[i]["check"] = "false";
                    }

                }
                // Rows are removed from the end backwards so that each removal does not shift the
                // indexes still to be visited.
                for (int i = this.dt.Rows.Count - 1; -1 < i; i--)
                {
                    if (this.dt.Rows[i]["check"].ToString() == "true")
                        this.dt.Rows.RemoveAt(i);
                }
                this.dt.Columns.Remove("check");
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return this.dt;

        }

        //적요 검색
        public DataTable quick_search_product(string pname)
        {
            // Product search on pname alone, returning num, pcode, name, pstandard, pdstandard and
            // punit with no ordering.
            DataTable dtb = new DataTable("products");

            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@pname", pname);

                this.Oledbcomm.CommandText = "select num,pcode,pname AS name,pstandard,pdstandard,punit from Products where pname like '%'+@pname+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        //적요 검색 1
        public DataTable quick_search_product_1(string pname)
        {
            DataTable dtb = new DataTable("products");

            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@pname", pname);

                // The text is matched against name, standard and detail standard joined with
                // commas, so it can hit any of the three. In Access SQL, + gives Null if any part
                // is Null, so a product with a Null standard never matches. pcode is returned as
                // code here.
                this.Oledbcomm.CommandText = "select num,pcode AS code,pname AS name,pstandard,pdstandard,punit from Products where pname+','+pstandard+','+pdstandard like '%'+@pname+'%'";

                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        //BOM에서 상품검색//2015-04-06
        public DataTable quick_search_bom(string pname)
        {
            DataTable dtb = new DataTable("products");

            try
            {
                // Uses the same columns and partial-name match as quick_search_product, narrowed
                // by the box=1 condition below.
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@pname", pname);

                //BOM을 쓸 수 있는 상품임을 표시하는 field 를 box 로 하여, 검색함.
                this.Oledbcomm.CommandText = "select num,pcode,pname AS name,pstandard,pdstandard,punit from Products where box=1 AND pname like '%'+@pname+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        
        //담당자 검색
        public DataTable quick_search_user(string uname)
        {
            // Staff search by partial uname, returning num, name and code.
            DataTable dtb = new DataTable("products");

            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@uname", uname);

                this.Oledbcomm.CommandText = "select num,uname AS name, ucode AS code from Users where uname like '%'+@uname+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        //품목그룹 검색//2014-04-01
        public DataTable quick_search_igname(string str)
        {
            DataTable dtb = new DataTable("igname");

            try
            {
                // The returned column follows the display language, but the LIKE filter always
                // tests the base igname column; DISTINCT collapses repeated group names.
                var tbl_name = "igname";
                switch(clsCommon.LANGUAGE_TYPE)
                {                       
                    case clsCommon.language_enum.English:
                        tbl_name = "igname_eng";
                        break;
                    case clsCommon.language_enum.Japan:
                        tbl_name = "igname_jap";
                        break;
                    case clsCommon.language_enum.China:
                        tbl_name = "igname_chn";
                        break;
                    case clsCommon.language_enum.Vietnam:
                        tbl_name = "igname_viet";
                        break;
                    case clsCommon.language_enum.Etc1:
                        tbl_name = "igname_etc1";
                        break;
                    case clsCommon.language_enum.Etc2:
                        tbl_name = "igname_etc2";
                        break;
                }

                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@str", str);

                this.Oledbcomm.CommandText = "select DISTINCT " + tbl_name + " AS name from Item where igname like '%'+@str+'%'";
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }

        //품목G
        public DataTable quick_search_expense(string str, int choice)
        {
            // choice 0 lists the distinct group names of items with iuact 1, and any other choice
            // lists those with iuact 7; here the filter tests the same language column that is
            // returned.
            DataTable dtb = new DataTable("expense");

            try
            {
                dtb = new DataTable("expense");

                var tbl_name = "igname";
                switch (clsCommon.LANGUAGE_TYPE)
                {
                    case clsCommon.language_enum.English:
                        tbl_name = "igname_eng";
                        break;
                    case clsCommon.language_enum.Japan:
                        tbl_name = "igname_jap";
                        break;
                    case clsCommon.language_enum.China:
                        tbl_name = "igname_chn";
                        break;
                    case clsCommon.language_enum.Vietnam:
                        tbl_name = "igname_viet";
                        break;
                    case clsCommon.language_enum.Etc1:
                        tbl_name = "igname_etc1";
                        break;
                    case clsCommon.language_enum.Etc2:
                        tbl_name = "igname_etc2";
                        break;
                }

                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@str", str);

                //입고한목이면 choice==0 이다.
                if (choice == 0)
                {
                    
                    this.Oledbcomm.CommandText = "select DISTINCT " + tbl_name + " AS name from Item where (iuact=1) and " + tbl_name + " like '%'+@str+'%'";
                }
                else
                {
                    this.Oledbcomm.CommandText = "select DISTINCT " + tbl_name + " AS name from Item where (iuact=7) and " + tbl_name + " like '%'+@str+'%'";
                }
                
                this.Oledbadapter.SelectCommand = this.Oledbcomm;
                this.Oledbadapter.Fill(dtb);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return dtb;
        }
        #endregion

        #region 급여
        /// <summary>
        /// Creates the salary-list row for one year and month, with a snapshot of the staff count.
        /// It does not check for an existing row; Check_salary tells whether the month is already
        /// there.
        /// </summary>
        public void AddSalaryLIst(string strYear, string strMonth)
        {            
            //직원수를 가져온다.
            try
            {
                
                // paydate is the first day of the requested month, and edate is its last day,
                // found by adding a month and stepping back one day, so a 30-day month ends on day
                // 30. Text that does not form a valid date throws and is logged, and nothing is
                // inserted.
                DateTime paydate = Convert.ToDateTime(strYear + "-" + strMonth + "-01");
                DateTime edate = paydate.AddMonths(1).AddDays(-1);

                // Counts staff whose udate is on or before the month's end and whose odate falls
                // inside the month or on or after its last day; the dates are compared as
                // yyyy-MM-dd literals.
                this.Oledbcomm.CommandText = String.Format("SELECT count(*) From Users WHERE  Users.udate <= " +
                                                                                            "'{1}' and " +
                                                                                            "((Users.odate >= '{0}' and Users.odate <= '{1}') or (Users.odate >= '{1}'))"
                                                                                , paydate.ToString("yyyy-MM-dd"), edate.ToString("yyyy-MM-dd"));
                Int64 user_count = 0;

                user_count = Convert.ToInt64(this.Oledbcomm.ExecuteScalar());

                
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@yy", strYear);
                this.Oledbcomm.Parameters.Add("@mm", strMonth);
                // yy and mm are parameters, in that order. The stored edate is today's date, not
                // the month end, and user_count is the count just read.
                this.Oledbcomm.CommandText =String.Format("INSERT into EmpSalaryList(yy, mm, edate, user_count) VALUES(@yy, @mm, '{1}', {0})"
                                                            , user_count, DateTime.Now.ToString("yyyy-MM-dd"));
                this.Oledbcomm.ExecuteNonQuery();



            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
        }
        /// <summary>
        /// Returns true only when EmpSalaryList has no row for the year and month, meaning the
        /// month can still be added; any failure also returns false, without logging.
        /// </summary>
        public bool Check_salary(string strYear, string strMonth)
        {
            try
            {
                this.Oledbcomm.Parameters.Clear();
                this.Oledbcomm.Parameters.Add("@yy", strYear);
                this.Oledbcomm.Parameters.Add("@mm", strMonth);

                this.Oledbcomm.CommandText = "SELECT count(*) FROM EmpSalaryList WHERE yy=@yy and mm = @mm";                

                return this.Oledbcomm.ExecuteScalar().ToString() == "0" ? true : false;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
