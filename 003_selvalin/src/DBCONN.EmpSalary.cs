/*
 * Data-access methods for salary lists (EmpSalaryList), per-user salary rows (EmpSalary), their
 * line items (EmpRecv, EmpDeduct) and item definitions (EmpAttr), all run through the shared
 * command Oledbcomm and adapter Oledbadapter. Because one command serves every method, each sets
 * its own CommandText, and those using positional ? parameters clear them before and after. Most
 * query methods reassign the shared dt field and fill it. Errors go to exception(...) and become a
 * neutral result: an empty or partly built table, 0, false or a status string. Salary rows link to
 * a list by list_num, and EmpRecv rows link to a salary row through their own list_num, which
 * holds EmpSalary.num. Payment state lives in complete_recv as yyyy-MM-dd text or blank.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using MySql.Data;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace selvalin {
    public partial class DBCONN {

        /// <summary>
        /// Returns salary lists whose edate falls in the inclusive range, compared as yyyy-MM-dd
        /// text. yy and mm are joined with a dash into one mm column. Ordering by that text puts
        /// later months first as long as mm is stored with two digits.
        /// </summary>
        public DataTable Db_EmpSalaryList(DateTime startdate, DateTime enddate) {
            try {
                dt = new DataTable("user");
                // Adding price_total as Int64 before Fill makes the adapter load that column into
                // the existing typed column, so it sorts and sums as a number.
                dt.Columns.Add("price_total", typeof(Int64));
                Oledbcomm.CommandText = string.Format("SELECT num, EmpSalaryList.yy+'-'+EmpSalaryList.mm AS mm, price_total, user_count, user_nrecv, user_plan, user_nplan, user_recv,notice FROM EmpSalaryList WHERE edate >= '{0}' and edate <= '{1}' Order by MM DESC", startdate.ToString("yyyy-MM-dd"), enddate.ToString("yyyy-MM-dd"));
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                // On failure the table is returned as built so far, possibly holding only the
                // pre-added column.
                exception(e.ToString());
            }
            return (dt);
        }

        /// <summary>
        /// Deletes one salary list and the rows that hang off it. Returns 1 when every statement
        /// ran and 0 when any threw. The statements run one by one, so a failure after the first
        /// DELETE leaves the list row already gone.
        /// </summary>
        public Int64 Db_deleteEmpSalaryList(Int64 num)
        {
            try
            {
                // EmpSalaryList 에 해당 월급리스트를 삭제
                Oledbcomm.CommandText = String.Format("DELETE FROM EmpSalaryList where num={0}", num);
                // The list row can go first because the EmpSalary rows are found next by their
                // list_num value, not through a join on EmpSalaryList.
                Oledbcomm.ExecuteNonQuery();

                // EmpSalary에서 기존에 지정해둔 유저 번호를 검색!
                Oledbcomm.CommandText = String.Format("SELECT num FROM EmpSalary where list_num={0}", num);
                // The new table holds the EmpSalary num values; these keys are what EmpRecv and
                // EmpDeduct store in their own list_num column.
                dt = new DataTable();
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);

                // EmpSalary에서 설정된 월급안을 지운다
                foreach (DataRow dr in dt.Rows)
                {
                    // If a num cannot be converted, value stays 0 and the item deletes below
                    // target list_num 0.
                    Int64 value = 0;
                    try { value = Convert.ToInt64(dr["num"]); }
                    catch (Exception e ) { exception(e.ToString()); }

                    // 만약 그렇다면 그 사람의 월급안의 정보를 지워준다
                    Oledbcomm.CommandText = String.Format("DELETE FROM EmpSalary where list_num={0}", num);
                    Oledbcomm.ExecuteNonQuery();
                    // 월급안의 목록을 모두 지워준다.
                    Oledbcomm.CommandText = String.Format("DELETE FROM EmpRecv where list_num={0}", value);
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = String.Format("DELETE FROM EmpDeduct where list_num={0}", value);
                    Oledbcomm.ExecuteNonQuery();
                }

                return 1;
            } catch (Exception e) {
                exception(e.ToString());
                return (0);
            }
        }

        /// <summary>
        /// Stores content as the list's notice through a positional parameter, so the text needs no
        /// escaping; null is stored as an empty string. Returns true only when at least one row
        /// changed; no matching num or an error gives false.
        /// </summary>
        public Boolean Db_updateEmpSalaryNotice(Int64 num, String content)
        {
            // Parameters are cleared here and again in finally because the command is shared and a
            // leftover value would bind to the next statement's first ?.
            Oledbcomm.Parameters.Clear();
            Oledbcomm.CommandText = String.Format("UPDATE `EmpSalaryList` SET  `notice` =  ? WHERE  `EmpSalaryList`.`num` ={0}", num);
            Oledbcomm.Parameters.AddWithValue("@notice", content ?? "");
            try{
                return ( (Oledbcomm.ExecuteNonQuery() == 0) ? (false) : (true));
            } catch (Exception e) { exception(e.ToString());    }
            finally { Oledbcomm.Parameters.Clear(); }
            return (false);
        }
        /// <summary>
        /// Returns users with their department name. An empty str lists all users ordered by num;
        /// any other value matches uname containing str, e.g. "kim" becomes the pattern %kim%. The
        /// filtered query has no ORDER BY, so its row order is whatever the database returns.
        /// </summary>
        public DataTable Db_salary_user(String str)
        {
            dt = new DataTable("user");
            Oledbcomm.Parameters.Clear();
            try
            {
                // A null str is not equal to "", so it takes the LIKE branch with the pattern
                // "%%".
                if (str == "")
                    Oledbcomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cstr(udate) as u_date ,part_name, ustatus,umemo from Users LEFT OUTER JOIN Part ON Part.num=Users.part_num order by Users.num";
                else
                {
                    Oledbcomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cstr(udate) as u_date ,part_name, ustatus,umemo from Users LEFT OUTER JOIN Part ON Part.num=Users.part_num where uname like ?";
                    Oledbcomm.Parameters.AddWithValue("@uname", "%" + str + "%");
                }

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // u_date arrives as text from cstr and is parsed back to DateTime. The
                    // universal sortable "u" pattern begins with yyyy-MM-dd, so keeping the first
                    // 10 characters leaves only the date.
                    dt.Rows[i]["u_date"] = Convert.ToDateTime(dt.Rows[i]["u_date"]).ToString("u").Substring(0, 10);
                    // Carriage returns and line feeds become spaces so each memo stays on one
                    // line.
                    dt.Rows[i]["umemo"] = dt.Rows[i]["umemo"].ToString().ToString().Replace('\n', ' ').Replace('\r', ' ');
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally { Oledbcomm.Parameters.Clear(); }
            return dt;
        }
        /// <summary>
        /// Loads one salary list by num; no match gives an empty table that still has the pre-added
        /// Int64 price_total column.
        /// </summary>
        public DataTable Db_salary(long num)
        {
            dt = new DataTable("EmpSalaryList");
            try {
                dt.Columns.Add("price_total", typeof(Int64));
                string strQuery = string.Format("SELECT num, yy, mm, edate, notice, price_total, user_count, user_nplan, user_plan, user_nrecv, user_recv FROM EmpSalaryList WHERE num ={0}",num);
                Oledbcomm.CommandText = strQuery;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Recomputes a list's summary counters from the users active on firstdate and their salary
        /// rows for firstdate's year and month, then writes them into EmpSalaryList row
        /// salary_list_num. Returns "Success"; "DontGatherData" when the totals query throws or
        /// yields no row; or "failed" when the UPDATE throws.
        /// </summary>
        public string Db_mtotalEmpSalaryList(Int64 salary_list_num, DateTime firstdate) {
            dt = new DataTable("EmpSalaryList");
            try{
                dt.Columns.Add("price_total", typeof(Int64));
                // Users is left-joined to that month's EmpSalary rows, so Count(*) counts every
                // active user and Count(EmpSalary.user_num) only those with a salary row. recv is
                // 1 when complete_recv sorts after firstdate as text, so a blank complete_recv
                // counts 0. The IIF(isnull(sum(...))) wrappers keep sums at 0 when no salary row
                // matches. udate is tested against a #yyyy/MM/dd# date literal, while odate is
                // compared as yyyy-MM-dd text.
                Oledbcomm.CommandText = string.Format(@"SELECT Count(*) as user_count,  Count(EmpSalary.user_num) as planned, IIF(isnull(sum(EmpSalary.recv)), 0, sum(EmpSalary.recv)) as user_recv, 
IIF(isnull(sum(EmpSalary.price_basic + EmpSalary.price_benefit)), 0, sum(EmpSalary.price_basic + EmpSalary.price_benefit)) as price_total 
  FROM (Users left join 
(SELECT user_num, yy, mm, IIF(complete_recv > '{3}', 1, 0) as recv ,  price_basic, price_benefit FROM EmpSalary where yy='{0}' and mm='{1}' ) as EmpSalary ON (Users.num = EmpSalary.user_num))
WHERE Users.udate <= #{2}# and Users.odate >= '{3}'", firstdate.ToString("yyyy"), firstdate.ToString("MM"), firstdate.ToString("yyyy-MM-dd").Replace('-', '/'), firstdate.ToString("yyyy-MM-dd"));
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());    return "DontGatherData";
            }
            // 월급리스트를 가져올 수 없는 경우 반환!
            if (dt.Rows.Count < 1) { return "DontGatherData"; }
            DataRow dr = dt.Rows[0];
            Int64 price_total = Convert.ToInt64(dr["price_total"]);
            Int64 user_count = Convert.ToInt64(dr["user_count"]);
            // Worked example: user_count 10, planned 7 and user_recv 4 give user_nplan 3 (no
            // salary row), user_plan 3 (row but unpaid) and user_nrecv 6 (everyone not yet paid).
            Int64 user_nplan = user_count - Convert.ToInt64(dr["planned"]);
            Int64 user_recv = Convert.ToInt64(dr["user_recv"]);
            Int64 user_plan = Convert.ToInt64(dr["planned"]) - Convert.ToInt64(dr["user_recv"]);
            Int64 user_nrecv = user_count - user_recv;
            try
            {
                // All six counters are written in one UPDATE keyed by salary_list_num. The
                // affected row count is not checked, so an unknown num updates nothing yet still
                // returns "Success".
                Oledbcomm.CommandText = String.Format("UPDATE  EmpSalaryList SET  `price_total` =  '{1}',`user_count` =  '{2}',`user_nplan` =  '{3}',`user_plan` =  '{4}',`user_nrecv` =  '{5}',`user_recv` =  '{6}' WHERE  `EmpSalaryList`.`num` ={0}", salary_list_num, price_total, user_count, user_nplan, user_plan, user_nrecv, user_recv);
                Oledbcomm.ExecuteNonQuery();
                return "Success";
            }
            catch { return "failed"; }
        }

        // 이전율 계산할 때 쓰이는 테이블을 가져온다.
        public DataTable Db_getBeforeEmpSalary(long user_num, string before_yyyy, string before_mm, string current_yyyy, string current_mm)
        {
            // Returns a user's salary row from an earlier month reshaped as a draft for the
            // current one. complete_recv, memo and memo_admin are blank, edate is NOW(), and yy/mm
            // are replaced by current_yyyy/current_mm; the money and type columns keep their old
            // values. uname, ucode, part_name and ustatus are pre-added but not selected, so they
            // stay empty in every row.
            dt = new DataTable("EmpSalary");
            try {
                dt.Columns.Add("uname", typeof(string));    dt.Columns.Add("ucode", typeof(string));    dt.Columns.Add("part_name", typeof(string));
                dt.Columns.Add("ustatus", typeof(string));  dt.Columns.Add("price_ref", typeof(Int64)); dt.Columns.Add("price_basic", typeof(Int64));
                dt.Columns.Add("price_benefit", typeof(Int64));   dt.Columns.Add("price_deduct", typeof(Int64));
                // before_yyyy and before_mm are strings, and string.Format ignores :d4 and :d2 for
                // strings. They must therefore already match the stored yy/mm text exactly, e.g.
                // "03" rather than "3".
                Oledbcomm.CommandText = 
string.Format(@"SELECT num, list_num, user_num, '' as  complete_recv, NOW() as edate, '{3}' as yy, '{4}' as mm, '' as memo, '' as memo_admin, stype, price_ref, amount, amount_max, price_basic, price_recv, price_deduct, price_benefit 
FROM EmpSalary WHERE yy='{1:d4}' and mm = '{2:d2}' and user_num={0}", user_num, before_yyyy, before_mm, current_yyyy, current_mm);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            } catch (Exception err) {{   exception(err.ToString());    }  }
            return dt;
        }
        /// <summary>
        /// Lists every user employed on the last day of month yy/mm, with that month's salary row
        /// where one exists. An existing row's stored snapshot (name, code, department, status,
        /// type, reference price, amount) wins. Otherwise current Users and Part values are shown,
        /// money columns default to 0, planned carries the not-entered label and salary_num is -1.
        /// </summary>
        public DataTable Db_EmpSalaryUserList(string yy, string mm) {
            dt = new DataTable("EmpSalary");
            dt.Columns.Add("price_ref", typeof(Int64));        dt.Columns.Add("price_basic", typeof(Int64));
            dt.Columns.Add("price_recv", typeof(Int64));         dt.Columns.Add("price_deduct", typeof(Int64));
            dt.Columns.Add("price_benefit", typeof(Int64));
            // Last day of the month is the first day plus one month minus one day. For example, mm
            // "04" gives the 30th, and mm "02" gives the 28th or 29th depending on the year.
            DateTime dstDT = Convert.ToDateTime(yy + "-" + mm + "-01").AddMonths(1).AddDays(-1);
            try {
                // Users is pre-filtered to udate on or before that day, as a #dd/MM/yyyy# literal,
                // and odate on or after it as yyyy-MM-dd text. yy and mm are parsed to Int64 so
                // {1:d4} and {2:d2} pad them; mm "4" becomes '04' to match the stored
                // EmpSalary.mm.
                Oledbcomm.CommandText = string.Format(@"
                         SELECT IIF(isnull(EmpSalary.num), '미입력', '입력') as planned,  IIF(isnull(EmpSalary.num), -1, EmpSalary.num) as salary_num, EmpSalary.list_num as list_num, Users.num as user_num, IIF(isnull(EmpSalary.part_name), Part.part_name, 
               EmpSalary.part_name) AS part_name, IIF(isnull(EmpSalary.uname), Users.uname, EmpSalary.uname) AS uname, 
               IIF(isnull(EmpSalary.ucode), Users.ucode, EmpSalary.ucode) AS ucode, IIF(isnull(EmpSalary.ustatus), 
               Users.ustatus, EmpSalary.ustatus) AS ustatus, EmpSalary.complete_recv as complete_recv, EmpSalary.edate as edate, EmpSalary.yy as yy, 
               EmpSalary.mm as mm, IIF(isnull(EmpSalary.[memo]), '', EmpSalary.[memo]) as `memo`, IIF(isnull(EmpSalary.memo_admin), '', EmpSalary.memo_admin) as memo_admin, IIF(isnull(EmpSalary.stype), Users.stype, EmpSalary.stype) AS stype, 
               IIF(isnull(EmpSalary.price_ref), Users.price, EmpSalary.price_ref) AS price_ref, IIF(isnull(EmpSalary.amount), 
               Users.amount, EmpSalary.amount) AS amount, IIF(isnull(EmpSalary.amount_max), 0, EmpSalary.amount_max) 
               AS amount_max, IIF(isnull(EmpSalary.price_basic), 0, EmpSalary.price_basic) AS price_basic, 
               IIF(isnull(EmpSalary.price_recv), 0, EmpSalary.price_recv) AS price_recv, IIF(isnull(EmpSalary.price_deduct), 0, 
               EmpSalary.price_deduct) AS price_deduct, IIF(isnull(EmpSalary.price_benefit), 0, EmpSalary.price_benefit) 
               AS price_benefit, Users.udate as udate, Users.odate as odate, Users.account as Account, Users.email as Email
FROM
 ( (SELECT * FROM Users WHERE Users.udate <= #{0}# and Users.odate >= '{3}' ) AS Users 
Left outer join (SELECT * FROM EmpSalary where yy='{1:d4}' and mm='{2:d2}') as EmpSalary On Users.num = EmpSalary.user_num) 
Left Outer Join Part On Users.part_num = Part.num", dstDT.ToString("dd/MM/yyyy").Replace('-', '/'), Convert.ToInt64(yy), Convert.ToInt64(mm), dstDT.ToString("yyyy-MM-dd"));
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Counts the salary rows for one user in one list. 0 means no row, and an error also gives
        /// 0.
        /// </summary>
        public int Db_check_EmpSalary(long salaryNum, long user_num) {
            int num = 0;
            try {
                Oledbcomm.CommandText = String.Format("SELECT count(*) FROM EmpSalary WHERE list_num={0} and user_num={1}", salaryNum, user_num);
                num = Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString());
            } catch (Exception e) { exception(e.Message); }
            return num;
        }

        /// <summary>
        /// Loads a user's salary row within a list by list_num and user_num, with Int64-typed money
        /// columns; the table is empty when there is no such row.
        /// </summary>
        public DataTable Db_EmpSalaryItem(long salaryNum, long user_num) {
            dt = new DataTable("EmpSalary");
            dt.Columns.Add("price_ref", typeof(Int64));        dt.Columns.Add("price_basic", typeof(Int64));
            dt.Columns.Add("price_recv", typeof(Int64));         dt.Columns.Add("price_deduct", typeof(Int64));
            dt.Columns.Add("price_benefit", typeof(Int64));
            try{
                // IIF turns a null complete_recv into an empty string. complete_recv is the paid date as
                // yyyy-MM-dd text, or empty when unpaid.
                Oledbcomm.CommandText = string.Format("SELECT num, list_num, user_num, part_name, ucode, uname, ustatus,  IIF(isnull(complete_recv), '', complete_recv) as complete_recv, edate, yy, mm, [memo], memo_admin, stype, price_ref, amount, amount_max, price_basic, price_recv, price_deduct, price_benefit FROM EmpSalary WHERE list_num={0} and user_num={1}", salaryNum, user_num);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e){exception(e.ToString());}
            return dt;
        }
        
        // 월급보고서를 출력하기 위한 테이블
        public DataTable Db_ReportEmpSalary(long salary_num)
        {
            // Builds the data for one salary slip: EmpSalary row salary_num plus the user's
            // account, email and sstep and the parent list's notice. Filtering on EmpSalary.num
            // drops every joined user that lacks that salary row.
            dt = new DataTable();
            try
            {
                dt.Columns.Add("price_basic", typeof(Int64));
                // Replace("\r\n", " ") flattens the verbatim multi-line SQL into one line before
                // it is sent.
                Oledbcomm.CommandText = string.Format(
@"SELECT Users.uname as uname, Users.ucode as ucode, EmpSalary.yy as yy, EmpSalary.mm as mm, 
EmpSalary.price_basic as price_basic, EmpSalary.part_name as part_name, EmpSalary.ustatus as ustatus, Users.sstep as sStep, Users.account as account, Users.email as email
, EmpSalary.amount_max as amount_max, EmpSalaryList.notice as notice, EmpSalary.`memo` as `memo`
from 
(Users Left outer join EmpSalary On Users.num = EmpSalary.user_num) 
Left Outer Join EmpSalaryList On EmpSalaryList.num = EmpSalary.list_num
where EmpSalary.num = {0}", salary_num).Replace("\r\n", " ");
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        
        /// <summary>
        /// Counts the user's salary rows for the year and month of beforeMonthDT. ToString("yyyy")
        /// and ToString("MM") already give four and two digits, so the d4/d2 specifiers, which
        /// strings ignore, change nothing.
        /// </summary>
        public int Db_check_BeforeEmpSalaryItem(long user_num, DateTime beforeMonthDT){
            int num = 0;
            try{
                Oledbcomm.CommandText = String.Format("SELECT count(*) FROM EmpSalary WHERE user_num={0} and yy='{1:d4}' and mm='{2:d2}'", user_num, beforeMonthDT.ToString("yyyy"), beforeMonthDT.ToString("MM"));
                num = Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString());
            }
            catch (Exception e){exception(e.ToString());}
            return num;
        }

        /// <summary>
        /// Finds the EmpSalary num for one user and month. current_yy and current_mm are numbers,
        /// so d4/d2 pad them: mm 7 becomes '07'. With no matching row, ExecuteScalar returns null
        /// and the ToString call throws; the error is reported and 0 returned, so 0 means either
        /// none or failed.
        /// </summary>
        public Int64 getEmpSalaryNum(long user_num, long current_yy, long current_mm)
        {
            Int64 num = 0;
            string cmdtext = string.Format("SELECT num FROM EmpSalary WHERE user_num = {0} and yy='{1:d4}' and mm='{2:d2}'", user_num, current_yy, current_mm);
            try
            {
                Oledbcomm.CommandText = cmdtext;
                string str = Oledbcomm.ExecuteScalar().ToString();
                num = Convert.ToInt64(str);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return num;
        }
        /// <summary>
        /// Lists salary rows whose month lies between startDT and endDT. The month test builds
        /// yy-mm-01 text and compares it with yyyy-MM-dd strings, so a startDT after the 1st of its
        /// month excludes that month. recv_mod "recv" keeps only unpaid rows and "cancel" keeps
        /// rows paid within the same range; any other value applies no payment filter.
        /// </summary>
        public DataTable Db_EmpSalaryBatchList(DateTime startDT, DateTime endDT, string recv_mod = "")
        {
            string strCondition = "";
            switch (recv_mod)
            {
                case "recv":
                    // A blank complete_recv is what Db_cancelRecv writes; TRIM also lets
                    // whitespace-only values count as unpaid.
                    strCondition = string.Format("and TRIM(EmpSalary.complete_recv) = ''"); break;
                case "cancel":
                    strCondition = string.Format(" and TRIM(EmpSalary.complete_recv) >= '{0}' and TRIM(EmpSalary.complete_recv) <= '{1}'", startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd")); break;
            }
            dt = new DataTable();
            try
            {

                dt.Columns.Add("price_basic", typeof(Int64));           dt.Columns.Add( "price_recv", typeof(Int64));
                dt.Columns.Add("price_deduct", typeof(Int64)); dt.Columns.Add("price_benefit", typeof(Int64));
                dt.Columns.Add("price_total", typeof(Int64));

                // price_total is basic plus benefit, matching the list totals in
                // Db_mtotalEmpSalaryList, with deductions not subtracted. sDate wraps the user's
                // pay-day value in fixed label text. Rows sort newest month first, then by that
                // label as text, then paid before unpaid, since a blank complete_recv sorts lowest
                // and the order is DESC.
                Oledbcomm.CommandText = string.Format(@"SELECT EmpSalary.yy as yy, EmpSalary.mm as mm, (EmpSalary.yy + '-'  + EmpSalary.mm), EmpSalary.yy+'-'+EmpSalary.mm as yymm,
EmpSalary.list_num as list_num, EmpSalary.ucode as ucode ,EmpSalary.edate as edate, EmpSalary.ustatus as ustatus, EmpSalary.uname as uname,  Users.account as Account, Users.email as Email,
EmpSalary.part_name as part_name, EmpSalary.num as num, EmpSalary.complete_recv as complete_recv, ('매월'+Users.sDate+ '일') as sDate, EmpSalary.price_basic as price_basic, EmpSalary.price_recv as price_recv, 
EmpSalary.price_deduct as price_deduct, EmpSalary.price_benefit as price_benefit
, (EmpSalary.price_basic + EmpSalary.price_benefit) as price_total
FROM 
EmpSalary LEFT OUTER JOIN Users ON (EmpSalary.user_num = Users.num)
WHERE (EmpSalary.yy+'-'+EmpSalary.mm+'-01') >= '{0}' and (EmpSalary.yy+'-'+EmpSalary.mm+'-01') <= '{1}'
 {2}
ORDER BY yy DESC, mm DESC,  sDate asc, complete_recv DESC

", startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), strCondition);
                // No SelectCommand is assigned here. Fill runs whatever command the adapter
                // already holds, which is Oledbcomm once any other query method in this class has
                // run.
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Marks a salary row paid by writing dt as yyyy-MM-dd into complete_recv.
        /// Db_EmpSalaryBatchList and Db_mtotalEmpSalaryList compare against this text. Returns true
        /// only if a row changed. The parameter dt hides the shared dt field inside this method.
        /// </summary>
        public Boolean Db_completeRecv(Int64 salary_num, DateTime dt){
            try{
                Oledbcomm.CommandText = String.Format("UPDATE `EmpSalary` SET  `complete_recv` = '{1}' WHERE  `EmpSalary`.`num` ={0}", salary_num, dt.ToString("yyyy-MM-dd"));
                return ( (Oledbcomm.ExecuteNonQuery() == 0) ? (false) : (true));
            } catch(Exception e){exception(e.ToString());   return false; }
        }
        /// <summary>
        /// Reverses Db_completeRecv by blanking complete_recv, which puts the row back under the
        /// "recv" batch filter. Returns true only if a row changed.
        /// </summary>
        public Boolean Db_cancelRecv(Int64 salary_num)
        {
            try
            {
                Oledbcomm.CommandText = String.Format("UPDATE `EmpSalary` SET  `complete_recv` = '' WHERE  `EmpSalary`.`num` ={0}", salary_num);
                return ((Oledbcomm.ExecuteNonQuery() == 0) ? (false) : (true));
            }
            catch (Exception e) { exception(e.ToString()); return false; }
        }
        /// <summary>
        /// Deletes a single salary row by num. EmpRecv and EmpDeduct rows whose list_num equals
        /// this num are not touched here, unlike the cascade in Db_deleteEmpSalaryList.
        /// </summary>
        public Boolean Db_deleteEmpSalary(Int64 salary_num)
        {
            try
            {
                Oledbcomm.CommandText = String.Format("DELETE FROM `EmpSalary` WHERE `num`={0}", salary_num);
                return ((Oledbcomm.ExecuteNonQuery() == 0) ? (false) : (true));
            }
            catch (Exception e) { exception(e.ToString()); return false; }
        }
        /// <summary>
        /// Inserts one salary row for user_num in list list_num from the first row of nEmpSalary.
        /// Returns the new EmpSalary num; returns 0 when the insert affects no row or throws, and
        /// -1 for a null row.
        /// </summary>
        public Int64 Db_insertNewEmpSalary(Int64 list_num, Int64 user_num, Int64 yy, Int64 mm, DataTable nEmpSalary)
        {
            Int64 result = 0;
            DataRow dr = nEmpSalary.Rows[0];
            if (dr == null) return -1;
            Oledbcomm.Parameters.Clear();
            try
            {
                // Columns and values are appended in matching order. OLE DB binds ? placeholders
                // by position, not by the @names, so each AddWithValue must follow its own ? in
                // this same order.
                Oledbcomm.CommandText = string.Format( @"INSERT INTO EmpSalary 
(list_num, user_num, ucode, uname, part_name, ustatus, yy, mm, edate, `memo`, stype, price_ref, amount, price_basic, price_recv, price_deduct, price_benefit, amount_max, memo_admin) VALUES (");
                Oledbcomm.CommandText += list_num + ", ";
                Oledbcomm.CommandText += user_num + ", ";
                Oledbcomm.CommandText += "?, ";
                Oledbcomm.Parameters.AddWithValue("@ucode", dr["ucode"].ToString());
                Oledbcomm.CommandText += "?, ";
                Oledbcomm.Parameters.AddWithValue("@uname", dr["uname"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@part_name", dr["part_name"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@ustatus", dr["ustatus"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@yy", dr["yy"].ToString());
                // mm is inlined as two-digit text, so "4" becomes '04', matching the padded mm the
                // month queries search for. The next value sets edate to today's date.
                Oledbcomm.CommandText += "'" + String.Format("{0:d2}", Convert.ToInt32(dr["mm"].ToString())) + "',";
                Oledbcomm.CommandText += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', ";
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@memo", dr["memo"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@stype", dr["stype"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@price_ref", dr["price_ref"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@amount", dr["amount"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@price_basic", dr["price_basic"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@price_recv", dr["price_recv"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@price_deduct", dr["price_deduct"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@price_benefit", dr["price_benefit"].ToString());
                Oledbcomm.CommandText += "?,";
                Oledbcomm.Parameters.AddWithValue("@amount_max", dr["amount_max"].ToString());
                Oledbcomm.CommandText += "?)";
                Oledbcomm.Parameters.AddWithValue("@memo_admin", dr["memo_admin"].ToString());
                result = Oledbcomm.ExecuteNonQuery();
                // Parameters are cleared before the follow-up SELECT, which has no placeholders.
                Oledbcomm.Parameters.Clear();

                // 성공하면 해당 번호를 설정해준다.
                if (result > 0)
                {
                    // The new key is read back by list_num and user_num. If that pair already had
                    // a row, ExecuteScalar returns the first num the query yields.
                    Oledbcomm.CommandText = string.Format("SELECT num FROM EmpSalary WHERE list_num = {0} and user_num={1}", list_num, user_num);
                    result = Convert.ToInt64(Oledbcomm.ExecuteScalar());
                }
            }
            catch (Exception e) { exception(e.ToString()); }
            finally { Oledbcomm.Parameters.Clear(); }
            return result;
        }

        /// <summary>
        /// Deletes one EmpRecv item and returns the number of rows removed. num -1 is skipped
        /// without a query and returns 0.
        /// </summary>
        public int Db_deleteEmpRecv(long num)
        {
            if (num == -1) { return 0; }
            int result = 0;
            try
            {
                Oledbcomm.CommandText = String.Format("DELETE From EmpRecv WHERE num={0}", num);
                result = Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e) { exception(e.Message); }
            return result;
        }

        /// <summary>
        /// Same as Db_deleteEmpRecv but for EmpDeduct; -1 and errors both give 0.
        /// </summary>
        public int Db_deleteEmpDeduct(long num)
        {
            if (num == -1) { return 0; }
            int result = 0;
            try
            {
                Oledbcomm.CommandText = String.Format("DELETE From EmpDeduct WHERE num={0}", num);
                result = Oledbcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception e) { exception(e.ToString()); }
            return 0;
        }

        /// <summary>
        /// Updates price, apply_amount and the apply flag of one EmpRecv item from a row shaped
        /// like EmpRecvList's output. In that row apply_values holds the raw flag and apply only
        /// its display label. Returns the rows changed, or 0 on error.
        /// </summary>
        public int Db_updateEmpRecv(Int64 num, DataRow item)
        {
            int result = 0;
            Oledbcomm.Parameters.Clear();
            try
            {
                Oledbcomm.CommandText = String.Format(@"UPDATE  `EmpRecv` SET  `price` =  ?,
`apply_amount` =  ?,
`apply` =  ? WHERE  `EmpRecv`.`num` ={0};",
    num);
                Oledbcomm.Parameters.AddWithValue("@price", item["price"].ToString());
                Oledbcomm.Parameters.AddWithValue("@apply_amount", item["apply_amount"].ToString());
                Oledbcomm.Parameters.AddWithValue("@apply", item["apply_values"].ToString());
                result = Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e) { exception(e.Message); return 0; }
            finally { Oledbcomm.Parameters.Clear(); }
            return result;
        }
        /// <summary>
        /// EmpDeduct counterpart of Db_updateEmpRecv, with no apply flag. The two ? bind price then
        /// apply_amount by position. Returns the rows changed, or 0 on error.
        /// </summary>
        public int Db_updateEmpDeduct(Int64 num, DataRow item)
        {
            int result = 0;
            Oledbcomm.Parameters.Clear();
            try
            {
                Oledbcomm.CommandText = String.Format("UPDATE `EmpDeduct` SET `price` = ?, `apply_amount`=? WHERE `EmpDeduct`.`num`={0};", num);
                Oledbcomm.Parameters.AddWithValue("@price", item["price"].ToString());
                Oledbcomm.Parameters.AddWithValue("@apply_amount", item["apply_amount"].ToString());
                result = Oledbcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception e) { exception(e.ToString()); }
            finally { Oledbcomm.Parameters.Clear(); }
            return 0;
        }

        /// <summary>
        /// Updates an item definition. The price, amount and flag are inlined as quoted text, while
        /// attr_name, the free text, goes through the single ? parameter, with null stored as
        /// empty. Returns the rows changed, or 0.
        /// </summary>
        public Int64 Db_updateEmpAttr(Int64 num, char value_apply, Int64 value_price, decimal value_apply_amount, string attr_name)
        {
            Int64 result = 0;
            Oledbcomm.Parameters.Clear();
            try
            {
                Oledbcomm.CommandText = String.Format("UPDATE `EmpAttr` SET `price` = '{1}', `apply_amount`='{2}', `apply`='{3}', `attr_name`=? \r\nWHERE `EmpAttr`.`num`={0};", 
                    num, value_price, value_apply_amount, value_apply);
                Oledbcomm.Parameters.AddWithValue("@attr_name", attr_name ?? "");
                result = Oledbcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception e) { exception(e.ToString()); }
            finally { Oledbcomm.Parameters.Clear(); }
            return 0;
        }
        /// <summary>
        /// Lists item definitions, optionally filtered by group and by attr_name containing
        /// strSearch. "all" means no group filter; any other group is cut to its first three
        /// characters, so "recv" filters on "rec", the default of Db_EmpAttrListinEmpAttr.
        /// Parameters are added in the same order their ? appear in condition.
        /// </summary>
        public DataTable Db_EmpAttrList( string group = "all", string strSearch = "", bool boolEAddColumn = true)
        {
            dt = new DataTable("EmpAttr");
            Oledbcomm.Parameters.Clear();

            string condition = "";
            if (group == "all") { } else { condition = " WHERE `group` = ?"; Oledbcomm.Parameters.AddWithValue("@group", group.Substring(0, 3)); }
            if (strSearch != ""){ if (condition == "") condition = " WHERE `attr_name` like ?"; else condition += " AND `attr_name` like ?"; Oledbcomm.Parameters.AddWithValue("@attr_name", "%" + strSearch + "%"); }
            try {
                dt = new DataTable();
                // The optional price_total column is not selected by the query, so it is an extra
                // Int64 column left empty in every row.
                if (boolEAddColumn) dt.Columns.Add("price_total", typeof(Int64));
                Oledbcomm.CommandText = "SELECT num , attr_name, `apply`, apply_amount, price, edate FROM EmpAttr "+condition;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            } catch (Exception e) { exception(e.ToString()); }
            finally { Oledbcomm.Parameters.Clear(); }
            return dt;
        }
        /// <summary>
        /// Loads a single definition by num with price typed Int64; the table is empty when num
        /// matches nothing.
        /// </summary>
        public DataTable Db_EmpAttrItem(Int64 num)
        {
            dt = new DataTable();
            try{
                dt.Columns.Add("price", typeof(Int64));
                Oledbcomm.CommandText ="SELECT num , attr_name, `apply`, apply_amount, price, edate FROM EmpAttr WHERE num=" + num;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            } catch (Exception e) { exception(e.ToString()); }
            return dt;
        }
        /// <summary>
        /// Counts other definitions (num excluded) with the same name in the same group, so an item
        /// being edited does not conflict with itself. On error it returns 1, the same result as
        /// one duplicate.
        /// </summary>
        public int Db_EmpAttrDistinct(Int64 num, string group, string attr_name)
        {
            int count = 0;
            Oledbcomm.Parameters.Clear();
            try
            {
                Oledbcomm.CommandText = string.Format("SELECT count(*) FROM EmpAttr WHERE num <> {0} and attr_name=? and `group`=?", num);
                Oledbcomm.Parameters.AddWithValue("@attr_name", attr_name ?? "");
                Oledbcomm.Parameters.AddWithValue("@group", group ?? "");
                count = Convert.ToInt32(Oledbcomm.ExecuteScalar());
                return count;
            } catch (Exception e) { exception(e.ToString());  return 1; }
            finally { Oledbcomm.Parameters.Clear(); }
        }

        /// <summary>
        /// Lists the definitions of one group, adding apply_s as a display label that separates
        /// apply = 1 from every other value. Returns null on error rather than an empty table.
        /// </summary>
        public DataTable Db_EmpAttrListinEmpAttr(string group = "rec")
        {
            DataTable d = new DataTable();
            Oledbcomm.Parameters.Clear();
            try
            {
                d.Columns.Add("price", typeof(Int64));
                string temp = "SELECT `num`, `group`, `edate`,`apply_amount`, `attr_name`, `apply`, IIF(`apply` = 1, '적용', '미적용') as `apply_s`, `price` FROM EmpAttr WHERE `group`=?";
                Oledbcomm.CommandText = temp;
                Oledbcomm.Parameters.AddWithValue("@group", group ?? "");
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(d);
                return d;
            } catch (Exception e) { exception(e.ToString()); }
            finally { Oledbcomm.Parameters.Clear(); }
            return null;
        }

        /// <summary>
        /// Adds an item definition unless one with the same name and group exists. Returns -1 for a
        /// duplicate, otherwise the rows inserted; returns 0 on error.
        /// </summary>
        public Int64 Db_insertEmpAttr(string value_attr_name, string value_group, decimal value_apply_amount, char value_apply, Int64 value_price)
        {
            string cmdText = "SELECT count(*) FROM EmpAttr WHERE `attr_name` =? and `group`=?";
            Oledbcomm.Parameters.Clear();
            Oledbcomm.CommandText = cmdText;
            Oledbcomm.Parameters.AddWithValue("@attr_name", value_attr_name ?? "");
            Oledbcomm.Parameters.AddWithValue("@group", value_group ?? "");
            try
            {
                Int64 count = Convert.ToInt64(Oledbcomm.ExecuteScalar().ToString());
                if (count > 0) return (-1);

                Oledbcomm.Parameters.Clear();
                // The format arguments in positions 0 and 2 are not referenced by the text. Group
                // and attr_name bind instead to the two ? by position, in that order, and edate is
                // today's date.
                Oledbcomm.CommandText = String.Format("INSERT into EmpAttr(`group`, `edate`, `apply_amount`, `attr_name`, `apply`, `price`) VALUES(?, '{5}', '{1}', ?, '{3}', '{4}')",
                    value_group, value_apply_amount, value_attr_name, value_apply, value_price, DateTime.Now.ToString("yyyy-MM-dd"));
                Oledbcomm.Parameters.AddWithValue("@group", value_group ?? "");
                Oledbcomm.Parameters.AddWithValue("@attr_name", value_attr_name ?? "");
                Int64 result = Oledbcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception e) { exception(e.Message); }
            finally { Oledbcomm.Parameters.Clear(); }
            return 0;
        }
        /// <summary>
        /// Lists the EmpRecv items of one salary row (EmpRecv.list_num equal to EmpSalary.num),
        /// each with its name from EmpAttr. apply_values keeps the raw flag, and apply holds a
        /// label for the '1' value.
        /// </summary>
        public DataTable EmpRecvList(long salary_num){
            DataTable d = new DataTable();
            try {
                d.Columns.Add("price", typeof(Int64));
                Oledbcomm.CommandText = string.Format(@"SELECT EmpRecv.num as num, EmpRecv.list_num as list_num, EmpRecv.yy as yy, EmpRecv.mm as mm, EmpRecv.attr_num as attr_num, 
EmpRecv.price as price, EmpRecv.apply_amount as apply_amount, EmpRecv.`apply` as apply_values, IIF(EmpRecv.`apply` ='1',  '적용','미적용') as `apply`, 
EmpAttr.attr_name as attr_name FROM EmpRecv
Left outer join EmpAttr On(EmpRecv.attr_num = EmpAttr.num)
WHERE EmpRecv.list_num = {0}", salary_num);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(d);
                // Making attr_num the primary key lets rows be found by item definition with
                // Rows.Find. A duplicate or null attr_num makes this assignment throw, and the
                // table is then returned without a key.
                d.PrimaryKey = new DataColumn[] { d.Columns["attr_num"] };
            } catch (Exception e) { exception(e.Message); }
            return d;
        }
    }
}
