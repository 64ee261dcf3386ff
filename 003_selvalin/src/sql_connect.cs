/*
 * Registers or refreshes one customer record in tbl_mem_check on the SQL Server named by
 * DBCONN.server, doing all its work in the constructor. It reads two product values from
 * SYSCHECK.regi_value and picks the lookup key from them. It then counts matching rows and either
 * inserts a new row or updates the matching ones.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace selvalin
{
	public class sql_connect
	{
		private System.Data.SqlClient.SqlConnection conn;
		private System.Data.SqlClient.SqlCommand com;
		private System.Data.SqlClient.SqlDataReader reader;

		/// <summary>
		/// re must hold at least six entries, in the order company, president, company number,
		/// phone, email and date; a shorter array throws. Connection and command failures propagate
		/// to the caller.
		/// </summary>
		public sql_connect(string[] re)
		{
			string[] regcity=new string[8]{ "", "", "", "", "", "", "", ""};
			string strConn="workstation id=TORVAVO11;packet size=4096;user id=DB_USER;data source=\"" + DBCONN.server + "\";"
				+"persist security info=True;Connect Timeout=3;initial catalog=itopseed;password=\"DB_PASSWORD\"";

			conn = new System.Data.SqlClient.SqlConnection();
			com = new System.Data.SqlClient.SqlCommand();
			conn.ConnectionString = strConn;
			conn.Open();
			com.Connection = conn;

			bool ps=true;
			string rit="";
			string[] system_=(new selvalin.SYSCHECK()).regi_value();
			// This fixed host string is treated the same as an empty second value.
			if(system_[1]=="www.vendor-site.example")
				system_[1]="";
			// Without both product values, the record is keyed by company number alone. An empty
			// company number ends the constructor with nothing written.
			if(system_[0]==""|| system_[1]=="")
			{
				if(re[2]=="") return;
				rit=" where Com_number=@Com_number";
			}
			else
				rit=" where ProdNo=@ProdNo and RegNo=@RegNo and Com_number=@Com_number";

			com.Parameters.Clear();
			com.Parameters.Add("@ProdNo",system_[0]);
			com.Parameters.Add("@RegNo",system_[1]);
			com.Parameters.Add("@Com_number",re[2]);
			com.CommandText = "select count(*) from tbl_mem_check "+rit;
			try
			{
				// A failed count is swallowed and leaves ps true, so the code goes on to an
				// insert.
				if(System.Convert.ToInt32(com.ExecuteScalar().ToString())>0)
					ps=false;
			}
			catch{}
				
			com.Parameters.Clear();
			com.Parameters.Add("@ProdNo",system_[0]);
			com.Parameters.Add("@RegNo",system_[1]);
			com.Parameters.Add("@Company",re[0]);
			com.Parameters.Add("@President",re[1]);
			com.Parameters.Add("@Com_number",re[2]);
			com.Parameters.Add("@PhoneNo",re[3]);
			com.Parameters.Add("@Email",re[4]);
			com.Parameters.Add("@Reg_date", re[5]);

			regcity[0]=system_[0];
			regcity[1]=system_[1];
			if(ps)
			{
				com.CommandText = "insert into tbl_mem_check(ProdNo,RegNo,Company,President,Com_number,PhoneNo,Email,Reg_date) values(";
				// The Reg_date column gets today's date as the first 10 characters of the "u"
				// format, which is yyyy-MM-dd.
				com.CommandText+="@ProdNo,@RegNo,@Company,@President,@Com_number,@PhoneNo,@Email,'"+System.DateTime.Now.ToString("u").Substring(0,10)+"')";                       
			}
			else
			{
				com.CommandText="update tbl_mem_check set ";
				com.CommandText+="ProdNo=@ProdNo,";
				com.CommandText+="RegNo=@RegNo,";
				com.CommandText+="Company=@Company,";
				com.CommandText+="President=@President,";
				com.CommandText+="Com_number=@Com_number,";
				com.CommandText+="PhoneNo=@PhoneNo,";
				com.CommandText+="Email=@Email,";
				com.CommandText+="Reg_date='"+System.DateTime.Now.ToString("u").Substring(0,10)+"' ";
				// Reusing rit makes the update touch only the rows the count matched.
				com.CommandText+=rit;
			}

			com.ExecuteNonQuery();
		}

	}
}
