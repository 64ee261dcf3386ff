/*
 * Records payment ("Call") rows, note and card ledger ("Inout") rows and "Supply" rows in an OleDb
 * database, deletes them again, and reads balances and trade data back. Each row belongs to a slip
 * identified by a keyindex value, which is spliced into the SQL as a number, while user values go
 * through the shared command Oledbcomm's Parameters collection. Methods that bind values clear
 * that collection first and add parameters in the same order as their placeholders, because OleDb
 * binds parameters by position rather than by name. Note and card payments need two statements in
 * sequence: the Call row is written first, then an Inout row is inserted that points back to it
 * through call_num. The delete helpers that read the keyindex field treat -1 as "every row in the
 * table", and delete_products_part also gives deleted quantities back to earlier stock rows.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Data.OleDb;
using System.Data.SqlClient;
namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Layout of inout_call, taken from the branches below: [0] payment kind, [1] atype, [2]
        /// cdate, [3] o_num, [4] u_num, [5] out_num for notes and cards, [6] call_type, [7]
        /// call_price, [8] bank out_num or the call_option for notes and cards, [9] out_number or
        /// card_per, [10] in_num, [11] in_number, [12] bank call_option, [16] num of an existing
        /// Call row, [17] charge. Returns true only when the branch's last statement affects
        /// exactly one row.
        /// </summary>
        public Boolean Db_inout_call_input(string[] inout_call, long keyindex_now)
        {
            String sql = "";
            String sql2 = "";
            try
            {
                // These defaults write into the caller's array, so the caller sees "0" afterwards.
                // Only [3] and [4] are checked for null here; [4] is also treated as empty when it
                // holds only whitespace.
                if (inout_call[3]== null || inout_call[3] == "")inout_call[3] = "0";
                if (inout_call[4] == null || inout_call[4].Trim() == "") inout_call[4] = "0";

                // An empty [16] means a new Call row is inserted; any other value is taken as the
                // num of the Call row to update. A null [16] does not equal "" and so goes to the
                // update branch.
                if (inout_call[16] == "")
                {
                            // A kind that matches no case skips the switch and reaches the final
                            // return false without running any statement.
                            switch (inout_call[0].ToString())
                            {

                                case "현금":
                                    // Clearing first is needed because Oledbcomm is shared, and
                                    // parameters left from an earlier call would shift every
                                    // positional binding.
                                    Oledbcomm.Parameters.Clear();
                                    Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                                    Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                                    Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                                    Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                                    Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                                    Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                                     sql = "insert into Call(atype,cdate,o_num,u_num,keyindex,call_type,call_price) values(";
                                    sql += "@atype";
                                    sql += ",@cdate";
                                    sql += ",@o_num";
                                    sql += ",@u_num";

                                    // keyindex_now is written into the text as a literal and has
                                    // no parameter, so the six parameters line up with the six
                                    // placeholders in order.
                                    sql += "," + keyindex_now;
                                    sql += ",@call_type";//현금종류
                                    sql += ",@call_price";
                                    sql += ")";

                                    Oledbcomm.CommandText = sql;
                                    // If the insert affects a number of rows other than one, break
                                    // leads to the final return false.
                                    if (Oledbcomm.ExecuteNonQuery() == 1)
                                    {
                                        return true;
                                    }
                      break;
                                case "은행":
                            // Only [8], [10] and [17] get "0" when empty; [9] and [11] are passed
                            // through as they are.
                            if (inout_call[8] == "")inout_call[8] = "0";
                            if (inout_call[10] == "") inout_call[10] = "0";
                            if(inout_call[17]=="")inout_call[17] = "0";
                            Oledbcomm.Parameters.Clear();
                            Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                            Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                            Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                            Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                            Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                            Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                            Oledbcomm.Parameters.Add("@out_num", inout_call[8]);
                            Oledbcomm.Parameters.Add("@out_number", inout_call[9]);
                            Oledbcomm.Parameters.Add("@in_num", inout_call[10]);
                            Oledbcomm.Parameters.Add("@in_number", inout_call[11]);
                            Oledbcomm.Parameters.Add("@call_option", inout_call[12]);
                            Oledbcomm.Parameters.Add("@charge", inout_call[17]);     

                            // The column list, the placeholder list and the Add calls above all
                            // follow the same order, which is what positional binding relies on.
                            sql = "insert into Call(atype,cdate,o_num,u_num,keyindex,call_type,call_price,out_num,out_number,in_num,in_number,call_option,charge) values(";
                            sql += "@atype";
                            sql += ",@cdate";
                            sql += ",@o_num";
                            sql += ",@u_num";

                            sql += "," + keyindex_now;
                            sql += ",@call_type";
                            sql += ",@call_price";
                            sql += ",@out_num";
                            sql += ",@out_number";
                            sql += ",@in_num";
                            sql += ",@in_number";
                            sql += ",@call_option";
                            sql += ",@charge";
                            sql += ")";

                            Oledbcomm.CommandText = sql;
                            if (Oledbcomm.ExecuteNonQuery() == 1)
                            {
                                return true;
                            }
                      break;
                                case "어음":
                        // The column list is built in pieces so that in_num can be appended only
                        // when call_type is "23".
                        sql = "insert into Call(atype,cdate,o_num,u_num,keyindex,call_type,call_price,";                        
                        sql += "out_num";
                        sql += ",call_option";
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        // For notes out_num comes from [5], and [8] serves as call_option, unlike
                        // the bank branch, where [8] is out_num.
                        Oledbcomm.Parameters.Add("@out_num", inout_call[5]);
                        Oledbcomm.Parameters.Add("@call_option", inout_call[8]);
                        // @in_num is added after @call_option because its placeholder is appended
                        // last in the values list below.
                        if (inout_call[6] == "23")
                        {
                            sql+=",";
                            sql += "in_num";
                            if (inout_call[10] == "") inout_call[10] = "0";
                            Oledbcomm.Parameters.Add("@in_num", inout_call[10]);
                        }
                        sql+=") values(";                        

                        sql += "@atype";
                        sql += ",@cdate";
                        sql += ",@o_num";
                        sql += ",@u_num";
                        sql += "," + keyindex_now;
                        sql += ",@call_type";//어음잔액종류
                        sql += ",@call_price";//금액
                        sql += ",@out_num";
                        sql += ",@call_option";

                        if (inout_call[6] == "23") sql += ",@in_num";

                        sql += ")";
                        Oledbcomm.CommandText = sql;
                        // The row count of this Call insert is not checked; only the Inout insert
                        // further down decides the return value.
                        Oledbcomm.ExecuteNonQuery();
                        // @@IDENTITY on the same connection returns the autonumber of the Call row
                        // just inserted; sss then links the Inout row to that Call row.
                        Oledbcomm.CommandText = "select @@IDENTITY";
                        string sss = Oledbcomm.ExecuteScalar().ToString();                        
                        
                        if (inout_call[10] == "")inout_call[10] = "0";

                        // sql2 fills the trailing itype, iuact, igname and relation columns and
                        // closes the values list. For example, call_type "21" appends
                        // ,2,2,'받을어음',5).
                        if (inout_call[6] == "21")
                        {
                            sql2 = ",2,2,'받을어음'";
                            sql2 += ",5)";
                        }
                        else if (inout_call[6] == "22")
                        {
                            sql2 = ",1,4,'지급어음'";
                            sql2 += ",5)";
                        }
                        else if (inout_call[6] == "23")
                        {
                            sql2 = ",1,3,'받을어음'";
                            sql2 += ",5)";
                        }

                        // Cleared so that the Call parameters do not bind to the Inout
                        // placeholders.
                        Oledbcomm.Parameters.Clear();
                        // call_type "23" takes i_num 3 and ref_num from [10]. "22" takes i_num 2
                        // and "21" takes i_num 1, and both use the new Call num for ref_num and
                        // call_num.
                        if (inout_call[6] == "23")
                        {
                            Oledbcomm.Parameters.Add("@ref_num", inout_call[10]);
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "3,@ref_num," + sss;
                        }//어음종류값
                        else if (inout_call[6] == "22")
                        {
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "2," + sss + "," + sss;
                        }
                        else
                        {
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "1," + sss + "," + sss;
                        }
                        // These are added after the optional @ref_num, which matches their
                        // position after ref_num and call_num in the statement.
                        Oledbcomm.Parameters.Add("@total_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@adate", inout_call[2]);

                        sql += ",@total_price";
                        sql += ",@adate";

                        // Worked example for "22" with keyindex_now 7 and a new Call num 40:
                        // values(7,2,40,40,@total_price,@adate,1,4,'지급어음',5).
                        sql += sql2;

                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
                      break;
                                // The card branch stores [5] as out_num and [9] as card_per. Like
                                // the note branch, it then adds an Inout row linked through the
                                // new Call num.
                                case "카드":
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@call_option", inout_call[8]);
                        Oledbcomm.Parameters.Add("@card_per", inout_call[9]);
                        Oledbcomm.Parameters.Add("@out_num", inout_call[5]);
                        
                        sql = "insert into Call(atype,cdate,o_num,u_num,keyindex,call_type,call_price,call_option,card_per,out_num) values(";
                        sql += "@atype";//1
                        sql += ",@cdate";//2
                        sql += ",@o_num";//3
                        sql += ",@u_num";//4

                        sql += "," + keyindex_now;
                        sql += ",@call_type";
                        sql += ",@call_price";
                        sql += ",@call_option";
                        sql += ",@card_per";
                        sql += ",@out_num";
                        sql += ")";

                        Oledbcomm.CommandText = sql;
                        Oledbcomm.ExecuteNonQuery();
                        Oledbcomm.CommandText = "select @@IDENTITY";
                        // ssss holds the autonumber of the card Call row just inserted and becomes
                        // the Inout call_num.
                        string ssss = Oledbcomm.ExecuteScalar().ToString();                        
                        
                        // Here sql2 supplies five values: itype, iuact, igname, i_num and
                        // relation, in the column order of this Inout insert. For example, "31"
                        // appends ,2,2,'카드채권',4,4).
                        if (inout_call[6] == "31")
                        {
                            sql2 = ",2,2,'카드채권'";
                            sql2 += ",4,4)";
                        }
                        else if (inout_call[6] == "32")
                        {
                            sql2 = ",1,4,'카드채무'";
                            sql2 += ",5,4)";
                        }
                        Oledbcomm.Parameters.Clear();
                        // ref_num is [5], the same value that was stored as out_num on the Call
                        // row.
                        Oledbcomm.Parameters.Add("@ref_num", inout_call[5]);
                        Oledbcomm.Parameters.Add("@total_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@adate", inout_call[2]);
                        sql = "insert into Inout(keyindex,call_num,ref_num,total_price,adate,itype,iuact,igname,i_num,relation) values(" + keyindex_now + ",";
                        sql += ssss;
                        sql += ",@ref_num";
                        sql += ",@total_price";
                        sql += ",@adate";
                        sql += sql2;

                        
                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
                        break;
                            }
                }
                else
                {
                    // The update path rewrites the Call row whose num is [16], including its
                    // keyindex, using the same index layout as the insert path.
                    switch (inout_call[0].ToString())
                    {

                        case "현금":
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        // A null [8] is bound as an empty string here; the other update branches
                        // bind [8] as it is.
                        Oledbcomm.Parameters.Add("@call_option", inout_call[8] ?? "");
                        Oledbcomm.Parameters.Add("@num", inout_call[16]);

                        sql = "update Call set ";
                        sql += "atype=@atype";
                        sql += ",cdate=@cdate";
                        sql += ",o_num=@o_num";
                        sql += ",u_num=@u_num";
                        sql += ",keyindex=" + keyindex_now;
                        sql += ",call_type=@call_type";
                        sql += ",call_price=@call_price";
                        sql += ",call_option=@call_option";
                        // The where clause comes last, so @num has to be the last parameter added.
                        sql += " where num=@num";

                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
                        break;
                        case "은행":
                            // Unlike the bank insert, only charge is defaulted to "0" here;
                            // out_num and in_num are bound as given.
                            if (inout_call[17] == "") inout_call[17] = "0";
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@out_num", inout_call[8]);
                        Oledbcomm.Parameters.Add("@out_number", inout_call[9]);
                        Oledbcomm.Parameters.Add("@in_num", inout_call[10]);
                        Oledbcomm.Parameters.Add("@in_number", inout_call[11]);
                        Oledbcomm.Parameters.Add("@call_option", inout_call[12]);
                        Oledbcomm.Parameters.Add("@charge", inout_call[17]);
                        Oledbcomm.Parameters.Add("@num", inout_call[16]);

                        sql = "update Call set ";
                        sql += "atype=@atype";
                        sql += ",cdate=@cdate";
                        sql += ",o_num=@o_num";
                        sql += ",u_num=@u_num";
                        sql += ",keyindex=" + keyindex_now;
                        sql += ",call_type=@call_type";
                        sql += ",call_price=@call_price";

                        sql += ",out_num=@out_num";
                        sql += ",out_number=@out_number";
                        sql += ",in_num=@in_num";
                        sql += ",in_number=@in_number";
                        sql += ",call_option=@call_option";
                        sql += ",charge=@charge";

                        sql += " where num=@num";

                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }

                        break;
                        case "어음":
                        // The note update rewrites the Call row and then inserts a new Inout row
                        // for it; it does not update any existing Inout row.
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@out_num", inout_call[5]);
                        Oledbcomm.Parameters.Add("@call_option", inout_call[8]);
                        // @in_num is added before @num because in_num=@in_num appears before the
                        // where clause.
                        if (inout_call[6] == "23")
                        {
                            if (inout_call[10] == "") inout_call[10] = "0";
                            Oledbcomm.Parameters.Add("@in_num", inout_call[10]);
                        }
                        Oledbcomm.Parameters.Add("@num", inout_call[16]);
                        sql = "update Call set ";
                        sql += "atype=@atype";
                        sql += ",cdate=@cdate";
                        sql += ",o_num=@o_num";
                        sql += ",u_num=@u_num";
                        
                        sql += ",keyindex=" + keyindex_now;
                        sql += ",call_type=@call_type";//어음잔액종류
                        sql += ",call_price=@call_price";//금액

                        sql += ",out_num=@out_num";                        
                        sql += ",call_option=@call_option";
                        if (inout_call[6] == "23")
                        {
                            sql += ",in_num=@in_num";
                            
                        }

                        sql += " where num=@num";

                        Oledbcomm.CommandText = sql;
                        // The row count of this update is ignored; the Inout insert below alone
                        // decides the result.
                        Oledbcomm.ExecuteNonQuery();                                                

                        if (inout_call[10] == "") inout_call[10] = "0";

                        if (inout_call[6] == "21")
                        {
                            sql2 = ",2,2,'받을어음'";
                            sql2 += ",5)";
                        }
                        else if (inout_call[6] == "22")
                        {
                            sql2 = ",1,4,'지급어음'";
                            sql2 += ",5)";
                        }
                        else if (inout_call[6] == "23")
                        {
                            sql2 = ",1,3,'받을어음'";
                            sql2 += ",5)";
                        }

                        // There is no new identity on this path, so [16], the existing Call num,
                        // serves as call_num and, for types other than "23", also as ref_num.
                        Oledbcomm.Parameters.Clear();
                        if (inout_call[6] == "23")
                        {
                            Oledbcomm.Parameters.Add("@ref_num", inout_call[10]);
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "3,@ref_num,@call_num";
                        }//어음종류값
                        else if (inout_call[6] == "22")
                        {
                            Oledbcomm.Parameters.Add("@ref_num", inout_call[16]);
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "2,@ref_num,@call_num";
                        }
                        else
                        {
                            Oledbcomm.Parameters.Add("@ref_num", inout_call[16]);
                            // This branch builds the statement from keyindex_now, the same as the
                            // other two branches.
                            sql = "insert into Inout(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                            sql += "1,@ref_num,@call_num";
                        }
                        // @call_num follows @ref_num because the placeholder list reads ref_num,
                        // then call_num.
                        Oledbcomm.Parameters.Add("@call_num", inout_call[16]);
                        Oledbcomm.Parameters.Add("@total_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@adate", inout_call[2]);

                        sql += ",@total_price";
                        sql += ",@adate";

                        sql += sql2;

                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }


                        break;
                        case "카드":
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", inout_call[1]);
                        Oledbcomm.Parameters.Add("@cdate", inout_call[2]);
                        Oledbcomm.Parameters.Add("@o_num", inout_call[3]);
                        Oledbcomm.Parameters.Add("@u_num", inout_call[4]);
                        Oledbcomm.Parameters.Add("@call_type", inout_call[6]);
                        Oledbcomm.Parameters.Add("@call_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@call_option", inout_call[8]);
                        Oledbcomm.Parameters.Add("@card_per", inout_call[9]);
                        Oledbcomm.Parameters.Add("@out_num", inout_call[5]);
                        Oledbcomm.Parameters.Add("@num", inout_call[16]);


                        sql = "update Call set ";
                        sql += "atype=@atype";
                        sql += ",cdate=@cdate";
                        sql += ",o_num=@o_num";
                        sql += ",u_num=@u_num";
                        sql += ",keyindex=" + keyindex_now;
                        sql += ",call_type=@call_type";
                        sql += ",call_price=@call_price";
                        sql += ",call_option=@call_option";
                        sql += ",card_per=@card_per";
                        sql += ",out_num=@out_num";
                        sql += " where num=@num";

                        Oledbcomm.CommandText = sql;
                        // Card update: the Call row is updated in place, then a new Inout row is
                        // inserted with call_num [16] and ref_num [5].
                        Oledbcomm.ExecuteNonQuery();

                        if (inout_call[6] == "31")
                        {
                            sql2 = ",2,2,'카드채권'";
                            sql2 += ",4,4)";
                        }
                        else if (inout_call[6] == "32")
                        {
                            sql2 = ",1,4,'카드채무'";
                            sql2 += ",5,4)";
                        }
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@call_num", inout_call[16]);
                        Oledbcomm.Parameters.Add("@ref_num", inout_call[5]);
                        Oledbcomm.Parameters.Add("@total_price", inout_call[7]);
                        Oledbcomm.Parameters.Add("@adate", inout_call[2]);
                        sql = "insert into Inout(keyindex,call_num,ref_num,total_price,adate,itype,iuact,igname,i_num,relation) values(" + keyindex_now + ",";
                        sql += "@call_num";
                        sql += ",@ref_num";
                        sql += ",@total_price";
                        sql += ",@adate";
                        sql += sql2;
                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
                        
                        break;
                    }
                }
            }
            catch (System.Exception dsa)
            {
                // Any exception is passed to exception() as text and the method returns false.
                // Statements that already ran, such as a Call insert before its Inout insert, are
                // not undone here.
                exception(dsa.ToString());
            }

            return false;
        }

        /// <summary>
        /// Inserts one Supply row for keyindex_now. Indexes used: [0] atype, [2] adate, [3] o_num,
        /// [4] u_num, [5] total_price, [6] sale_price, [7] addinfo; [1] is not read. Returns true
        /// only when exactly one row is inserted.
        /// </summary>
        public Boolean Db_supply_collect_input(string[] supply_collect, long keyindex_now)
        {
            String sql = "";
            try
            {
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", supply_collect[0]);
                        Oledbcomm.Parameters.Add("@adate", supply_collect[2]);
                        Oledbcomm.Parameters.Add("@o_num", supply_collect[3]);
                        Oledbcomm.Parameters.Add("@u_num", supply_collect[4]);
                        Oledbcomm.Parameters.Add("@total_price", supply_collect[5]);
                        // sale_price is passed through decom and turned back into a string before
                        // binding.
                        Oledbcomm.Parameters.Add("@sale_price", Convert.ToString(decom(supply_collect[6])));
                        Oledbcomm.Parameters.Add("@addinfo", supply_collect[7]);
                        sql = "insert into Supply(atype,keyindex,adate,o_num,u_num,total_price,sale_price,addinfo) values(";
                        sql += "@atype";
                        sql += "," + keyindex_now;
                        sql += ",@adate";
                        sql += ",@o_num";
                        sql += ",@u_num";
                        sql += ",@total_price";
                        sql += ",@sale_price";
                        sql += ",@addinfo";
                        sql += ")";

                        Oledbcomm.CommandText = sql;
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
            return false;
        }

        /// <summary>
        /// Updates by deleting every Supply row of keyindex_now and inserting a fresh one. It also
        /// copies the new date onto the Appear row of the same keyindex so that both tables carry
        /// the same adate.
        /// </summary>
        public Boolean Db_supply_collect_update(string[] supply_collect, long keyindex_now)
        {
            String sql = "";

            // This delete is keyed on keyindex_now, the same as the insert below.
            Oledbcomm.CommandText = "delete from Supply where keyindex=" + keyindex_now;
            // This runs before the try, so an exception from this delete reaches the caller
            // instead of exception().
            Oledbcomm.ExecuteNonQuery();

            try
            {
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@adate", supply_collect[2]);

                        // The parameters are cleared just before this, so @adate is the only
                        // parameter bound to this statement.
                        Oledbcomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex_now;
                        Oledbcomm.ExecuteNonQuery();

                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@atype", supply_collect[0]);
                        Oledbcomm.Parameters.Add("@adate", supply_collect[2]);
                        Oledbcomm.Parameters.Add("@o_num", supply_collect[3]);
                        Oledbcomm.Parameters.Add("@u_num", supply_collect[4]);
                        Oledbcomm.Parameters.Add("@total_price", supply_collect[5]);
                        Oledbcomm.Parameters.Add("@sale_price", Convert.ToString(decom(supply_collect[6])));
                        Oledbcomm.Parameters.Add("@addinfo", supply_collect[7]);
                        sql = "insert into Supply(atype,keyindex,adate,o_num,u_num,total_price,sale_price,addinfo) values(";
                        sql += "@atype";
                        sql += "," + keyindex_now;
                        sql += ",@adate";
                        sql += ",@o_num";
                        sql += ",@u_num";
                        sql += ",@total_price";
                        sql += ",@sale_price";
                        sql += ",@addinfo";
                        sql += ")";                       

                        
                        Oledbcomm.CommandText = sql;
                        // A false result can still follow an executed delete and Appear update,
                        // because those statements have already run.
                        if (Oledbcomm.ExecuteNonQuery() == 1)
                        {
                            return true;
                        }
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
            return false;
        }

        /// <summary>
        /// Replaces the shared dt field with a new table and returns that table. If Fill throws,
        /// the table comes back with whatever rows were loaded, possibly none.
        /// </summary>
        public DataTable Db_select_category()
        {
            dt = new DataTable("Category");
            try
            {
                Oledbcomm.CommandText = "select cname, num from Category";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Same pattern as Db_select_category, reading tname and num from Tcategory into a new dt.
        /// </summary>
        public DataTable Db_select_tcategory()
        {
            dt = new DataTable("Tcategory");
            try
            {
                Oledbcomm.CommandText = "select tname,num from Tcategory";
                
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }

            return dt;
        }

        

        /// <summary>
        /// Returns { company name, contact line }, both "" when Admin has no row. For example,
        /// phone 111 and fax 222 give idx[1] = "TEL) 111   FAX) 222".
        /// </summary>
        public String[] Db_Admin()
        {
           
            String[] idx = new String[2] {"",""};

            try
            {
                Oledbcomm.CommandText = "select company_name,phone,fax from Admin";
                Oledbreader = Oledbcomm.ExecuteReader();
                // Only the first row of Admin is read.
                if (Oledbreader.Read())
                {
                    if (Oledbreader["company_name"].ToString() != "")
                    {
                        idx[0] = Oledbreader["company_name"].ToString();
                    }
                    else
                    {                       
                        idx[0] = "";

                    }
                    if (Oledbreader["phone"].ToString() != "")
                    {
                        
                        idx[1] = "TEL) "+Oledbreader["phone"].ToString();
                    }
                    if (Oledbreader["fax"].ToString() != "")
                    {
                        // The fax text is appended, so with an empty phone idx[1] becomes "   FAX)
                        // 222", starting with the spaces.
                        idx[1] += "   FAX) "+Oledbreader["fax"].ToString();
                    }


                }

                Oledbreader.Close();
                
            }
            catch (System.Exception dsa)
            {

                exception(dsa.ToString());

            }
            return idx;
        }

        public Boolean Db_input_cash_bank_inout(string[] inout_call)
        {
            return true;
        }
        /// <summary>
        /// Uses the keyindex field, not a parameter; -1 deletes every appear row.
        /// </summary>
        public void delete_appear()
        {
            try
            {
                if (keyindex == -1)
                {
                    Oledbcomm.CommandText = "delete from appear";
                }
                else
                {
                    Oledbcomm.CommandText = "delete from appear where keyindex=" + keyindex;
                }
                Oledbcomm.ExecuteNonQuery();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }

        /// <summary>
        /// Deletes the Last_price and BuySell_products rows of keyindex_now. When bool_stack_price
        /// is set, the units of each deleted row with sub_type below 7 are added back to
        /// remain_unit on earlier stock rows of the same product. Always returns true.
        /// </summary>
        public Boolean delete_products_part(long keyindex_now)
        {            
            dt = new DataTable("products");
            try
            {
                // Failures of the Last_price delete are swallowed without a call to exception(),
                // so the product rows are deleted anyway.
                try
                {
                    Oledbcomm.CommandText = "delete from Last_price where keyindex=" + keyindex_now;
                    Oledbcomm.ExecuteNonQuery();
                }
                catch
                {
                }
                if (bool_stack_price)
                {
                    // This select reads the rows of this keyindex before they are deleted.
                    // sub_type 8 units are negated.
                    Oledbcomm.CommandText = "select IIF(sub_type=8,unit*-1,unit) as units,p_num,sub_type from BuySell_products where keyindex=" + keyindex_now+" order by bsdate,keyindex,num desc";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
                Oledbcomm.CommandText = "delete from BuySell_products where keyindex=" + keyindex_now;
                // Stock is given back only when the delete removed at least one row; dt must have
                // been read before this delete to know what the rows held.
                if (Oledbcomm.ExecuteNonQuery() != 0)
                {
                    if (bool_stack_price)
                    {
                        Double du_num, dum;  int urs;
                        for (int i = 0; i < dt.Rows.Count; i++)                        
                        {
                            du_num=0;
                            // Rows with sub_type 7 or higher are skipped; only the rest give units
                            // back.
                            if (Convert.ToInt32(dt.Rows[i]["sub_type"].ToString()) < 7)
                            {
                                DataTable rcd = new DataTable("rest");
                                dum = Convert.ToDouble(dt.Rows[i]["units"].ToString());
                                // Candidate rows are those of the same product that match the
                                // listed sub_type or atype values, ordered by bsdate and then by
                                // num descending. The remain alias keeps each row's value from
                                // before the loop changes remain_unit.
                                Oledbcomm.CommandText = "select remain_unit,unit,remain_unit AS remain,num,unit_price from BuySell_products where p_num=" + dt.Rows[i]["p_num"].ToString()+" and (sub_type in (7,8,9,10,11,12,21) or atype in (77,93,99))  order by bsdate,num desc";
                              
                                Oledbadapter.SelectCommand = Oledbcomm;
                                Oledbadapter.Fill(rcd);
                                // Greedy fill: each eligible row can take du_num = unit -
                                // remain_unit. Example: dum 5 with row A (unit 10, remain 8) and
                                // row B (unit 10, remain 0) gives A remain 10 with dum 3 left,
                                // then B remain 3 with dum 0.
                                urs = 0;
                                while (urs < rcd.Rows.Count)
                                {

                                    // Rows with a negative remain_unit are left unchanged, but urs
                                    // still advances past them, so they fall inside the write-back
                                    // range and are skipped there because their value is the same.
                                    if (Convert.ToDouble(rcd.Rows[urs]["remain_unit"]) < 0)
                                    {
                                    }
                                    else
                                    {

                                        if (rcd.Rows[urs]["remain_unit"].ToString() == "") rcd.Rows[urs]["remain_unit"] = "0";
                                        du_num = Convert.ToDouble(rcd.Rows[urs]["unit"]) - Convert.ToDouble(rcd.Rows[urs]["remain_unit"]);
                                        // The zero check comes after du_num is computed, so the
                                        // loop stops at the first eligible row reached after dum
                                        // hits 0. urs then points at that row and is not
                                        // incremented, which keeps it out of the write-back loops
                                        // bounded by urs.
                                        if (dum == 0)
                                        {                                            
                                            break;
                                        }
                                        // If the row has more room than dum, it absorbs all of
                                        // dum. If the room is exactly dum, the row is filled to
                                        // unit. If there is less room, the row is filled and the
                                        // remainder moves on to the next row.
                                        if (du_num > dum)
                                        {
                                            rcd.Rows[urs]["remain_unit"] = Convert.ToDouble(rcd.Rows[urs]["remain_unit"]) + dum;
                                            dum = 0;
                                        }
                                        else if (du_num == dum)
                                        {
                                            rcd.Rows[urs]["remain_unit"] = rcd.Rows[urs]["unit"];
                                            dum = 0;
                                        }
                                        else if (du_num < dum)
                                        {
                                            rcd.Rows[urs]["remain_unit"] = rcd.Rows[urs]["unit"];
                                            
                                            dum = dum - du_num;
                                        }
                                    }
                                    urs++;
                                }
                                // Units that no row could absorb are added to the first candidate
                                // row, even past its unit. With no candidate rows, Rows[0] throws
                                // and the outer catch ends the method, skipping any remaining rows
                                // of dt.
                                if (dum != 0)
                                {
                                    rcd.Rows[0]["remain_unit"] = Convert.ToDouble(rcd.Rows[0]["remain_unit"].ToString()) + dum;
                                }

                                // When stock is 1, only remain_unit is written. Otherwise a row
                                // that is now full also gets stock_price set to its own
                                // unit_price.
                                if (stock == 1)
                                {
                                    for (int y = 0; y < urs; y++)
                                    {
                                        // Both values are compared as strings against the value
                                        // from before the loop, so only rows the loop changed are
                                        // written back.
                                        if (rcd.Rows[y]["remain"].ToString() != rcd.Rows[y]["remain_unit"].ToString())
                                        {
                                            Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + rcd.Rows[y]["remain_unit"].ToString() + " where num=" + rcd.Rows[y]["num"].ToString();
                                            Oledbcomm.ExecuteNonQuery();
                                        }

                                    }
                                }
                                else
                                {
                                    for (int y = 0; y < urs; y++)
                                    {
                                        if (rcd.Rows[y]["remain"].ToString() != rcd.Rows[y]["remain_unit"].ToString())
                                        {
                                            // Full means remain_unit now has the same text as
                                            // unit, which is the case after the equal and
                                            // less-than branches copy unit into remain_unit.
                                            if (rcd.Rows[y]["remain_unit"].ToString() == rcd.Rows[y]["unit"].ToString())
                                            {
                                                Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + rcd.Rows[y]["remain_unit"].ToString() + ",stock_price=" + rcd.Rows[y]["unit_price"].ToString() + " where num=" + rcd.Rows[y]["num"].ToString();

                                            }
                                            else
                                            {
                                                Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + rcd.Rows[y]["remain_unit"].ToString() + " where num=" + rcd.Rows[y]["num"].ToString();

                                                
                                            }

                                            Oledbcomm.ExecuteNonQuery();
                                        }

                                    }
                                }
                                
                            }
                        }

                    }
                }

            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
            // Returns true even after the catch has handled an exception.
            return true;
        }

        public Boolean delete_call_part()
        {
            return true;
        }



        /// <summary>
        /// Deletes the Supply and Inout rows of keyindex_now; Call rows are left in place, and
        /// delete_call_sub removes those.
        /// </summary>
        public void delete_call_key(long keyindex_now)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Supply where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "delete from Inout where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();                
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }

        /// <summary>
        /// The same num removes the Inout rows whose call_num points to that Call row, then the
        /// Call row itself. Inout goes first, while the Call row still exists.
        /// </summary>
        public void delete_call_num(String num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@call_num", num);
                Oledbcomm.CommandText = "delete from Inout where call_num=@call_num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "delete from Call where num=@num";
                Oledbcomm.ExecuteNonQuery();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }

        /// <summary>
        /// Removes every Call row of keyindex_now, without touching the Inout rows that refer to
        /// them.
        /// </summary>
        public void delete_call_sub(long keyindex_now)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Call where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }

        /// <summary>
        /// Uses the keyindex field; -1 empties BuySell entirely.
        /// </summary>
        public void delete_buysell()
        {
            try
            {
                if (keyindex == -1)
                {
                    Oledbcomm.CommandText = "delete from BuySell";
                }
                else
                {
                    Oledbcomm.CommandText = "delete from BuySell where keyindex=" + keyindex;
                }
                Oledbcomm.ExecuteNonQuery();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }

        /// <summary>
        /// Uses the keyindex field; -1 empties Inout entirely.
        /// </summary>
        public void delete_inout()
        {
            try
            {
                if (keyindex == -1)
                {
                    Oledbcomm.CommandText = "delete from Inout";
                }
                else
                {
                    Oledbcomm.CommandText = "delete from Inout where keyindex=" + keyindex;
                }
                Oledbcomm.ExecuteNonQuery();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
        }
        /// <summary>
        /// Returns the cash balance over all Call rows: call_type 1 and 12 add call_price, 2 and 11
        /// subtract it, and other types count 0. Example: (1,1000), (2,300), (12,500), (5,200) give
        /// 1000 - 300 + 500 = 1200.
        /// </summary>
        public long cash_now()
        {
            long ff = 0;
            try
            {
                
                    Oledbcomm.CommandText = "select SUM(IIF((call_type in (1,12)),call_price,IIF((call_type in (2,11)),call_price*-1,0))) FROM Call";
                    
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // With no rows, SUM yields null, its text is "", and ff stays 0.
                            // Otherwise the sum is read as a Double and then passed to
                            // ConvertInt64.
                            if (Oledbreader[0].ToString() != "") ff = ConvertInt64(Convert.ToDouble(Oledbreader[0].ToString()));
                        }
                        catch (System.Exception dsa)
                        {
                            exception(dsa.ToString());
                        }

                    }
                    Oledbreader.Close();

            }
            catch (System.Exception dsa)
            {

                exception(dsa.ToString());

            }

            return ff;
        }

        /// <summary>
        /// Returns the balance of one bank: call_price flowing into it minus call_price flowing
        /// out, counting only call_type 11 to 15. Example: incoming 1000 and 200 with outgoing 300
        /// gives 900. The value is bound four times because each of the four placeholders needs its
        /// own positional parameter.
        /// </summary>
        public long bank_now(String bank_num)
        {
            long ff = 0;
            // An empty bank number returns 0 without running the query.
            if (bank_num == "") return 0;
            try
            {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@in_num1", bank_num ?? "");
                    Oledbcomm.Parameters.Add("@out_num1", bank_num ?? "");
                    Oledbcomm.Parameters.Add("@in_num2", bank_num ?? "");
                    Oledbcomm.Parameters.Add("@out_num2", bank_num ?? "");
                    Oledbcomm.CommandText = "select SUM(IIF((in_num=@in_num1),call_price,0))-SUM(IIF((out_num=@out_num1),call_price,0)) from Call where (in_num=@in_num2 or out_num=@out_num2) AND call_type in (11,12,13,14,15)";
                    
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") ff = ConvertInt64(Oledbreader[0].ToString());
                        }
                        catch (System.Exception dsa)
                        {
                            exception(dsa.ToString());
                        }

                    }
                    Oledbreader.Close();

            }
            catch (System.Exception dsa)
            {

                exception(dsa.ToString());
                // Any failure of the query returns 0.
                ff = 0;

            }

            return ff;

        }
        
        /// <summary>
        /// Returns the header of the BuySell row for the keyindex field, with the user name and
        /// office name joined in. Slots 0 to 8 and 13 to 14 are filled, and 9 to 12 stay "". If
        /// several rows match, the last one read wins.
        /// </summary>
        public String[] Db_trade_first()
        {
            
            String[] idx = new String[15] { "","","","","","","","","","","","","","","" };

            try
            {

                Oledbcomm.CommandText = "SELECT bs.num,adate,o_num,u_num,o_names,u_name,amount_option,sale_price,etc_price,amount,addinfo,one_memo ";
                Oledbcomm.CommandText += "FROM (BuySell AS bs LEFT JOIN (SELECT num, uname AS u_name ";
                Oledbcomm.CommandText += "FROM   Users AS us) AS us ON bs.u_num = us.num) ";
                Oledbcomm.CommandText += "LEFT JOIN (SELECT num,onames AS o_names FROM    Office AS os ";
                Oledbcomm.CommandText += ") AS os ON bs.o_num = os.num where keyindex=" + keyindex;

                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Ordinal 1 is adate. The "u" format starts with yyyy-MM-dd, so the first
                        // 10 characters give only the date.
                        idx[0] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        idx[1] = Oledbreader["o_num"].ToString();
                        idx[2] = Oledbreader["u_num"].ToString();
                        idx[3] = Oledbreader["o_names"].ToString();
                        idx[4] = Oledbreader["u_name"].ToString();
                        idx[5] = Oledbreader["amount_option"].ToString();
                        idx[6] = Oledbreader["sale_price"].ToString();
                        idx[7] = Oledbreader["etc_price"].ToString();
                        idx[8] = Oledbreader["amount"].ToString();

                        idx[13] = Oledbreader["addinfo"].ToString();
                        idx[14] = Oledbreader["one_memo"].ToString();

                    }
                    catch (System.Exception dsa)
                    {
                        // If a field throws, for example a null adate in GetDateTime, the slots
                        // after it keep their earlier values and the loop goes on to the next row.
                        exception(dsa.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (System.Exception dsa)
            {
                exception(dsa.ToString());
            }
            return idx;
        }

        /// <summary>
        /// Returns the product lines of the keyindex field in list_num order, each joined with its
        /// Products details and the p_type from Last_price. The result is built in a fresh shared
        /// dt whose columns are defined below.
        /// </summary>
        public DataTable Db_trade_products()
        {
            dt = new DataTable("products");
            dt.Columns.Add("p_num");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            
            dt.Columns.Add("sub_type");
            dt.Columns.Add("unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("punit");
            dt.Columns.Add("pcode");
            dt.Columns.Add("price_type");
            dt.Columns.Add("memo");         
            
            
                try
                {
                    Oledbcomm.CommandText = "SELECT bs.num,p_num,p_name,p_code,stan,dstan,pu,sub_type,unit,unit_price,p_type,pmemo FROM (BuySell_products AS bs ";
                    Oledbcomm.CommandText += "LEFT JOIN (SELECT num, pname AS p_name ,pcode AS p_code,pstandard AS stan, pdstandard AS dstan, punit AS pu FROM   Products AS us) AS us ON bs.p_num = us.num) ";
                    // Last_price is limited to the same keyindex and matched by list_num. A line
                    // with no match keeps its row, and p_type becomes "".
                    Oledbcomm.CommandText += "LEFT JOIN (SELECT list_num,p_type FROM Last_price where keyindex=" + keyindex + ") AS lp ON lp.list_num=bs.list_num where keyindex=" + keyindex+" Order by bs.list_num";

                    DataRow drow;

                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            drow = dt.NewRow();
                       

                            drow["p_num"] = Oledbreader["p_num"];
                            drow["pname"] = Oledbreader["p_name"];
                            drow["pstandard"] = Oledbreader["stan"];
                            drow["pdstandard"] = Oledbreader["dstan"];

                            drow["punit"] = Oledbreader["pu"];
                            drow["sub_type"] = Oledbreader["sub_type"].ToString();
                            drow["unit"] = Oledbreader["unit"].ToString();
                            // The columns were added without a type, so they hold strings, and
                            // this Double is stored as its string form.
                            drow["unit_price"] = Convert.ToDouble(Oledbreader["unit_price"].ToString());

                            drow["pcode"] = Oledbreader["p_code"].ToString();
                            drow["price_type"] = Oledbreader["p_type"].ToString();
                            drow["memo"] = Oledbreader["pmemo"].ToString();
                            dt.Rows.Add(drow);
                        }
                        catch (System.Exception dsa)
                        {
                            // A line whose conversion fails, such as a non-numeric unit_price, is
                            // left out while the remaining lines are still added.
                            exception(dsa.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
                catch (System.Exception dsa)
                {
                    exception(dsa.ToString());
                }
                return dt;
        }

    }
}
