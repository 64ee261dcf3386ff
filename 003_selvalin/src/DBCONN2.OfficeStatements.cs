namespace selvalin
{
	public partial class DBCONN2
	{
		public System.Data.DataTable Db_buy_office_statement(string date_start, string date_end, string office, int type)
		{
			xml_load();
			System.Windows.Forms.Application.DoEvents();
			string text = "";
			string text2 = "";
			string[] array = new string[]
			{
				"",
				"",
				"",
				""
			};
			string[] array2 = new string[]
			{
				"",
				""
			};
			long num = 0L;
			// The dates are swapped when given in reverse order, so the range always runs from the
			// earlier date to the later one.
			System.DateTime dateTime = System.Convert.ToDateTime(date_start);
			System.DateTime dateTime2 = System.Convert.ToDateTime(date_end);
			if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
			{
				dateTime = System.Convert.ToDateTime(date_end);
				dateTime2 = System.Convert.ToDateTime(date_start);
			}
			System.Data.DataTable result;
			try
			{
				// office arrives as "code,name" and is resolved to the numeric Office.num that the
				// queries below use. If that fails, the method returns a new empty table.
				this.Oledbcomm.Parameters.Clear();
				this.Oledbcomm.Parameters.Add("@o1", office);
				this.Oledbcomm.CommandText = string.Format("select num from Office where ocode+','+onames=@o1 AND otype in {0}", (type == 1) ? "(1,3)" : "(2,3,4)");
				long officeNum;
				// If the scalar cannot be parsed, officeNum is 0.
				long.TryParse(this.Oledbcomm.ExecuteScalar().ToString(), out officeNum);
				office = officeNum.ToString();
			}
			catch
			{
				this.dt = new System.Data.DataTable("diagram");
				result = this.dt;
				return result;
			}
			// type 1 selects atype 1 and 4, with credit 91. Any other type selects atype 2 and 3,
			// with credit 92.
			if (type == 1)
			{
				array[0] = "(A.atype=1 or A.atype=4) ";
				array[1] = "atype=91 ";
				array[2] = "(atype=1 or atype=91) ";
				array[3] = "atype=4 ";
				text2 = this.strCreditPrice2;
			}
			else
			{
				array[0] = "(A.atype=2 or A.atype=3) ";
				array[1] = "atype=92 ";
				array[2] = "(atype=2 or atype=92) ";
				array[3] = "atype=3 ";
				text2 = this.strCreditPrice1;
			}
			// The opening filter takes everything before the start day. The range filter runs from
			// the start of the first day to the end of the last day.
			array2[0] = "and (adate<cdate('" + selvalin.SelvaLin_Common.GetDate(make_start(dateTime, "day"), "day") + "'))";
			array2[1] = string.Concat(new object[]
			{
				"and (A.adate between cdate('",
				make_start(dateTime, "day"),
				"') and cdate('",
				make_end(dateTime2, "day"),
				"'))"
			});
			try
			{
				this.dt = new System.Data.DataTable("diagram");
				this.dt.Columns.Add("bsdate");
				this.dt.Columns.Add("contents");
				this.dt.Columns.Add("total_price");
				this.dt.Columns.Add("right_price");
				this.dt.Columns.Add("nright_price");
				this.dt.Columns.Add("keyindex");
				this.dt.Columns.Add("addinfo");
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string text6 = "";
				long num2 = 0L;
				long num3 = 0L;
				long num4;
				long num5;
				long num6;
				// The daily accumulators (num8, num9), the monthly ones (num4, num5) and the grand
				// ones (num7, num10) all start at 0. Each level rolls into the next when it
				// closes.
				long num7 = num5 = (num6 = num3);
				long num8;
				long num9 = num4 = (num8 = num7);
				long num10;
				num5 = (num10 = num6);
				long num15 = 0L;
				long num16 = 0L;
				try
				{
					try
					{
						// Opening balance = the unsettled amounts of documents and credit before
						// the start, minus Supply totals plus sales before the start. Failures are
						// logged, and the balance keeps whatever was computed so far.
						text = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where " + array[2] + " and o_num=" + office + " " + array2[0];
						this.Oledbcomm.CommandText = text;
						num = ConvertInt64(this.Oledbcomm.ExecuteScalar().ToString());
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
					try
					{
						text = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where " + array[3] + " and o_num=" + office + " " + array2[0];
						this.Oledbcomm.CommandText = text;
						num -= ConvertInt64(this.Oledbcomm.ExecuteScalar().ToString());
					}
					catch (System.Exception ex2)
					{
						exception(ex2.ToString());
					}
					System.Data.DataRow dataRow = this.dt.NewRow();
					if (type == 1)
					{
						dataRow["contents"] = this.strPreAccounts;
					}
					else
					{
						dataRow["contents"] = this.strPreUnpaid;
					}
					dataRow["nright_price"] = com_clong(num.ToString(), true);
					this.dt.Rows.Add(dataRow);
					text = "select total_price,adate from BuySell AS A WHERE o_num=" + office + " and " + array[1] + array2[1];
					this.Oledbcomm.CommandText = text;
					this.Oledbreader = this.Oledbcomm.ExecuteReader();
					// Only the first credit row in the range is read. Its amount and day are held
					// until a later document, or the end of the loop, places it.
					if (this.Oledbreader.Read())
					{
						num3 = ConvertInt64(this.Oledbreader["total_price"].ToString());
						text3 = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
					}
					this.Oledbreader.Close();
					text = "SELECT A.keyindex,A.adate,A.atype,B.total_price,B.right_price,B.sale_price,B.addinfo,B.amount_option,etc_price,card_price,";
					text += "S.total_price,S.sale_price,S.addinfo,";
					text += "BP.supply_price,BP.tax_price,BP.sub_type, ";
					text += "('>>> '+P.pname+', '+P.pstandard+', '+P.pdstandard+', '+CSTR(BP.unit)+P.punit+', '+CSTR(BP.unit_price)+'원') as context ";
					text += "FROM (((Appear AS A ";
					text += "LEFT OUTER JOIN BuySell AS B ON B.keyindex=A.keyindex)";
					text += "LEFT OUTER JOIN Supply AS S ON S.keyindex=A.keyindex)";
					text += "LEFT OUTER JOIN BuySell_products AS BP ON BP.keyindex=A.keyindex )";
					text += "LEFT OUTER JOIN Products AS P ON BP.p_num=P.num ";
					// Matching rows of either BuySell or Supply belong to this office.
					text = text + "WHERE " + array[0] + array2[1] + "and (B.o_num=" + office + " or B.o_num=" + office + " or S.o_num=" + office + " or s.o_num=" + office + ") ";
					// The order by date, keyindex and then list_num keeps each document's lines
					// together and sorted, which the keyindex change check relies on.
					text += "order by A.adate,A.keyindex,BP.list_num";
					this.Oledbcomm.CommandText = text;
					this.Oledbreader = this.Oledbcomm.ExecuteReader();
					long num11;
					long num12;
					long num13;
					long num14 = num13 = (num12 = (num11 = 0L));
					while (this.Oledbreader.Read())
					{
						try
						{
							// The join returns one reader row per product line, so a new document
							// begins only when keyindex changes. Before starting it, the VAT,
							// discount, expense and card-fee lines still held for the previous
							// document must be written out, or they would end up under the wrong
							// document.
							if (text6 == "" || text6 != this.Oledbreader["keyindex"].ToString())
							{
								if (num14 != 0L)
								{
									System.Data.DataRow dataRow2 = this.dt.NewRow();
									dataRow2["contents"] = ">>> " + this.strVat + text5;
									dataRow2["total_price"] = com_clong(num14.ToString(), true);
									this.dt.Rows.Add(dataRow2);
								}
								if (num13 != 0L)
								{
									System.Data.DataRow dataRow3 = this.dt.NewRow();
									dataRow3["contents"] = ">>> " + this.strDiscount;
									dataRow3["total_price"] = com_clong((-1L * num13).ToString(), true);
									this.dt.Rows.Add(dataRow3);
								}
								if (num12 != 0L)
								{
									System.Data.DataRow dataRow4 = this.dt.NewRow();
									dataRow4["contents"] = ">>> " + this.strExpenses;
									dataRow4["total_price"] = com_clong(num12.ToString(), true);
									this.dt.Rows.Add(dataRow4);
								}
								if (num11 != 0L)
								{
									System.Data.DataRow dataRow5 = this.dt.NewRow();
									dataRow5["contents"] = ">>> " + this.strCardFee;
									dataRow5["total_price"] = com_clong(num11.ToString(), true);
									this.dt.Rows.Add(dataRow5);
								}
								// Clear the held per-document amounts so they are not written out
								// a second time under the next document.
								long reset = 0L;
								num11 = reset;
								num13 = reset;
								num12 = reset;
								num14 = reset;
								// Carried-over credit is shown before the first document dated
								// after it. text3 is filled only from the first credit row, and it
								// is cleared once its row is written, so it is inserted at most
								// once. The Length check skips it once cleared.
								if (text3.Length == 10 && this.Oledbreader.GetDateTime(1) > System.Convert.ToDateTime(text3))
								{
									// When the credit row falls on a new day or month, close the
									// open daily or monthly total first. Otherwise the credit
									// amount would be added to the previous period.
									if (text3 != text4)
									{
										if (text4 != "" && text3 != text4)
										{
											this.diagram_office_statement(text4, num8, num9, this.strDaily);
											num4 += num8;
											num5 += num9;
											num9 = (num8 = 0L);
										}
										if (text4 != "" && text3.Substring(0, 7) != text4.Substring(0, 7))
										{
											this.diagram_office_statement(text4.Substring(0, 7), num4, num5, this.strMonthly);
											num7 += num4;
											num10 += num5;
											num5 = (num4 = 0L);
										}
									}
									System.Data.DataRow dataRow6 = this.dt.NewRow();
									dataRow6["bsdate"] = text3;
									if (type == 1)
									{
										dataRow6["contents"] = this.strUnPayableBack;
									}
									else
									{
										dataRow6["contents"] = this.strUnpaidBack;
									}
									num += num3;
									num8 += num3;
									dataRow6["right_price"] = 0;
									dataRow6["nright_price"] = com_clong(num.ToString(), true);
									dataRow6["total_price"] = com_clong(num3.ToString(), true);
									text4 = text3;
									text3 = "";
									this.dt.Rows.Add(dataRow6);
								}
								// A change of day closes the daily subtotal. Its amounts roll up
								// into the monthly accumulators and then restart at zero.
								if (text4 != "" && selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day") != text4)
								{
									this.diagram_office_statement(text4, num8, num9, this.strDaily);
									num4 += num8;
									num5 += num9;
									num9 = (num8 = 0L);
								}
								// Months are compared by the first 7 characters of the day string,
								// which is the year and month.
								if (text4 != "" && selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "month") != text4.Substring(0, 7))
								{
									this.diagram_office_statement(text4.Substring(0, 7), num4, num5, this.strMonthly);
									num7 += num4;
									num10 += num5;
									num5 = (num4 = 0L);
								}
								// Types 3 and 4 come from Supply. Their sale_price enters as a
								// negative charge and total_price as the paid amount. For example,
								// a balance of 1000 with total 300 and sale 50 becomes 1000 - 300
								// + (-50) = 650.
								if (this.Oledbreader["atype"].ToString() == "3" || this.Oledbreader["atype"].ToString() == "4")
								{
									num15 = ConvertInt64(this.Oledbreader["S.sale_price"].ToString()) * -1L;
									num16 = ConvertInt64(this.Oledbreader["S.total_price"].ToString());
									num = num - num16 + num15;
									dataRow = this.dt.NewRow();
									dataRow["bsdate"] = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
									dataRow["contents"] = text2;
									dataRow["total_price"] = com_clong(num15.ToString(), true);
									dataRow["right_price"] = com_clong(num16.ToString(), true);
									dataRow["nright_price"] = com_clong(num.ToString(), true);
									dataRow["keyindex"] = this.Oledbreader["keyindex"].ToString();
									dataRow["addinfo"] = this.Oledbreader["S.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
									this.dt.Rows.Add(dataRow);
								}
								else
								{
									// For a purchase or sale, the balance rises by the document
									// total and falls by the paid part. For example, 650 - 200 +
									// 500 = 950.
									num15 = ConvertInt64(this.Oledbreader["B.total_price"].ToString());
									num16 = ConvertInt64(this.Oledbreader["right_price"].ToString());
									num = num - num16 + num15;
									System.Data.DataRow dataRow7 = this.dt.NewRow();
									dataRow7["bsdate"] = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
									if (type == 1)
									{
										dataRow7["contents"] = this.strProductPurchase;
									}
									else
									{
										dataRow7["contents"] = this.strProductSales;
									}
									dataRow7["total_price"] = com_clong(num15.ToString(), true);
									dataRow7["right_price"] = com_clong(num16.ToString(), true);
									dataRow7["nright_price"] = com_clong(num.ToString(), true);
									dataRow7["keyindex"] = this.Oledbreader["keyindex"].ToString();
									dataRow7["addinfo"] = this.Oledbreader["B.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
									this.dt.Rows.Add(dataRow7);
									// amount_option selects the label appended to this document's
									// VAT line. Values other than 1, 2 or 3 are appended as they
									// stand.
									text5 = this.Oledbreader["amount_option"].ToString();
									if (text5 == "1")
									{
										text5 = "(" + this.strVatExcluded + ")";
									}
									else
									{
										if (text5 == "2")
										{
											text5 = "(" + this.strVatIncluded + ")";
										}
										else
										{
											if (text5 == "3")
											{
												text5 = "(" + this.strDutyFree + ")";
											}
										}
									}
									// These amounts are held back and written out only after all
									// product lines of this document.
									num12 = ConvertInt64(this.Oledbreader["etc_price"].ToString());
									num13 = ConvertInt64(this.Oledbreader["B.sale_price"].ToString());
									num11 = ConvertInt64(this.Oledbreader["card_price"].ToString());
								}
								num8 += num15;
								num9 += num16;
								text6 = this.Oledbreader["keyindex"].ToString();
								text4 = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
							}
							// Product lines are added for every reader row of a type 1 or 2
							// document, including the row that opened it.
							if (this.Oledbreader["atype"].ToString() == "1" || this.Oledbreader["atype"].ToString() == "2")
							{
								dataRow = this.dt.NewRow();
								dataRow["contents"] = this.Oledbreader["context"].ToString();
								// For sub_type 2 or 8, the line shows a negated supply price and
								// its tax is subtracted from the document's VAT.
								if (this.Oledbreader["sub_type"].ToString() == "2" || this.Oledbreader["sub_type"].ToString() == "8")
								{
									dataRow["total_price"] = com_clong((System.Convert.ToDouble(this.Oledbreader["supply_price"].ToString()) * -1.0).ToString(), true);
									num14 -= ConvertInt64(this.Oledbreader["tax_price"].ToString());
								}
								else
								{
									dataRow["total_price"] = com_clong(this.Oledbreader["supply_price"].ToString(), true);
									num14 += ConvertInt64(this.Oledbreader["tax_price"].ToString());
								}
								this.dt.Rows.Add(dataRow);
							}
						}
						catch (System.Exception ex3)
						{
							exception(ex3.ToString());
						}
					}
					this.Oledbreader.Close();
					// The last document never meets a keyindex change inside the loop, so its held
					// lines are written out here.
					if (num14 != 0L)
					{
						System.Data.DataRow dataRow8 = this.dt.NewRow();
						dataRow8["contents"] = ">>> " + this.strVat + text5;
						dataRow8["total_price"] = com_clong(num14.ToString(), true);
						this.dt.Rows.Add(dataRow8);
					}
					if (num13 != 0L)
					{
						System.Data.DataRow dataRow9 = this.dt.NewRow();
						dataRow9["contents"] = ">>> " + this.strDiscount;
						dataRow9["total_price"] = com_clong((-1L * num13).ToString(), true);
						this.dt.Rows.Add(dataRow9);
					}
					if (num12 != 0L)
					{
						System.Data.DataRow dataRow10 = this.dt.NewRow();
						dataRow10["contents"] = ">>> " + this.strExpenses;
						dataRow10["total_price"] = com_clong(num12.ToString(), true);
						this.dt.Rows.Add(dataRow10);
					}
					if (num11 != 0L)
					{
						System.Data.DataRow dataRow11 = this.dt.NewRow();
						dataRow11["contents"] = ">>> " + this.strCardFee;
						dataRow11["total_price"] = com_clong(num11.ToString(), true);
						this.dt.Rows.Add(dataRow11);
					}
					// If no document in the range was dated after it, a pending credit row would
					// otherwise never be written, so it is added here.
					if (text3 != "")
					{
						if (text4 != "" && text3 != text4)
						{
							this.diagram_office_statement(text4, num8, num9, this.strDaily);
							num4 += num8;
							num5 += num9;
							num9 = (num8 = 0L);
						}
						if (text4 != "" && text3.Substring(0, 7) != text4.Substring(0, 7))
						{
							this.diagram_office_statement(text4.Substring(0, 7), num4, num5, this.strMonthly);
							num7 += num4;
							num10 += num5;
							num5 = (num4 = 0L);
						}
						System.Data.DataRow dataRow12 = this.dt.NewRow();
						dataRow12["bsdate"] = text3;
						if (type == 1)
						{
							dataRow12["contents"] = this.strUnPayableBack;
						}
						else
						{
							dataRow12["contents"] = this.strUnpaidBack;
						}
						num += num3;
						num8 += num3;
						dataRow12["right_price"] = 0;
						dataRow12["nright_price"] = com_clong(num.ToString(), true);
						dataRow12["total_price"] = com_clong(num3.ToString(), true);
						text4 = text3;
						text3 = "";
						this.dt.Rows.Add(dataRow12);
					}
					// Totals are written only when there is more than the opening row. The last
					// day and month are still open, so they are closed here before the grand total
					// row.
					if (this.dt.Rows.Count >= 2)
					{
						this.diagram_office_statement(text4, num8, num9, this.strDaily);
						num4 += num8;
						num5 += num9;
						this.diagram_office_statement(text4.Substring(0, 7), num4, num5, this.strMonthly);
						num7 += num4;
						num10 += num5;
						dataRow = this.dt.NewRow();
						// RowError holds the row level: "111" marks the grand total, matching
						// diagram_office_statement.
						dataRow.RowError = "111";
						dataRow["contents"] = "(" + this.strTotal + ")";
						dataRow["total_price"] = com_clong(num7.ToString(), true);
						dataRow["right_price"] = com_clong(num10.ToString(), true);
						this.dt.Rows.Add(dataRow);
					}
				}
				catch (System.Exception ex4)
				{
					exception(ex4.ToString());
				}
				result = this.dt;
			}
			catch (System.Exception ex5)
			{
				exception(ex5.ToString());
				result = this.dt;
			}
			return result;
		}
		/// <summary>
		/// Writes a subtotal row. RowError marks the level: "1" daily, "11" monthly, "111" total.
		/// Any other label leaves RowError unset.
		/// </summary>
		private void diagram_office_statement(string da, long total, long right, string type)
		{
			try
			{
				System.Data.DataRow dataRow = this.dt.NewRow();
				if (type == this.strDaily)
				{
					dataRow.RowError = "1";
				}
				else
				{
					if (type == this.strMonthly)
					{
						dataRow.RowError = "11";
					}
					else
					{
						if (type == this.strTotal)
						{
							dataRow.RowError = "111";
						}
					}
				}
				// The label reads "(level:period)". The period is the day for daily rows and the
				// year-month for monthly rows.
				dataRow["contents"] = "(" + type + ":" + da + ")";
				dataRow["total_price"] = com_clong(total.ToString(), true);
				dataRow["right_price"] = com_clong(right.ToString(), true);
				this.dt.Rows.Add(dataRow);
			}
			catch (System.Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same as diagram_office_statement, with supply, tax and sale columns as well. The table
		/// must already have those columns, or adding the row fails and the error is logged.
		/// </summary>
		private void diagram_office_statement_b(string da, long total, long right, long supply, long tax, long sale, string type)
		{
			try
			{
				System.Data.DataRow dataRow = this.dt.NewRow();
				if (type == this.strDaily)
				{
					dataRow.RowError = "1";
				}
				else
				{
					if (type == this.strMonthly)
					{
						dataRow.RowError = "11";
					}
					else
					{
						if (type == this.strTotal)
						{
							dataRow.RowError = "111";
						}
					}
				}
				dataRow["contents"] = "(" + type + ":" + da + ")";
				dataRow["supply_price"] = com_clong(supply.ToString(), true);
				dataRow["tax_price"] = com_clong(tax.ToString(), true);
				dataRow["total_price"] = com_clong(total.ToString(), true);
				dataRow["right_price"] = com_clong(right.ToString(), true);
				dataRow["sale_price"] = com_clong(sale.ToString(), true);
				this.dt.Rows.Add(dataRow);
			}
			catch (System.Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Balance carried in before the given day: document totals plus credit, minus the net of
		/// calls, minus Supply totals. For example, 5000 + 200 - (800 - 100) - 1000 = 3500.
		/// </summary>
		private long nright_carry(string o_num, string date, int type)
		{
			System.DateTime dateTime = System.Convert.ToDateTime(date);
			long num = 0L;
			long num2 = 0L;
			string text = "";
			string text2 = "";
			string text3 = "";
			long num3 = 0L;
			long num4 = 0L;
			long officeNum;
			// A non-numeric o_num becomes 0.
			long.TryParse(o_num, out officeNum);
			o_num = officeNum.ToString();
			if (type == 1)
			{
				text = "1";
				text2 = "4";
				text3 = "91";
			}
			else
			{
				text = "2";
				text2 = "3";
				text3 = "92";
			}
			try
			{
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(total_price) from BuySell where o_num=",
					o_num,
					" and atype=",
					text,
					" and adate < cdate('",
					make_start(dateTime, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						// A sum over no rows returns DBNull, whose ToString is empty, so the value
						// stays 0.
						if (this.Oledbreader[0].ToString() != "")
						{
							num3 = ConvertInt64(this.Oledbreader[0].ToString());
						}
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
				}
				this.Oledbreader.Close();
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(total_price) from BuySell where o_num=",
					o_num,
					" and atype=",
					text3,
					" and adate < cdate('",
					make_start(dateTime, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader[0].ToString() != "")
						{
							num3 += ConvertInt64(this.Oledbreader[0].ToString());
						}
					}
					catch (System.Exception ex2)
					{
						exception(ex2.ToString());
					}
				}
				this.Oledbreader.Close();
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(call_price) as price from Call where o_num=",
					o_num,
					" and atype=",
					text,
					" and cdate <cdate('",
					make_start(dateTime, "day"),
					"')"
				});
				// The call_type groups swap with type. The first query below adds to the call net
				// and the second subtracts from it.
				if (text == "1")
				{
					this.Oledbcomm.CommandText += " and (call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
				}
				else
				{
					this.Oledbcomm.CommandText += " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
				}
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader["price"].ToString() != "")
						{
							num4 = ConvertInt64(this.Oledbreader["price"].ToString());
						}
					}
					catch (System.Exception ex3)
					{
						exception(ex3.ToString());
					}
				}
				this.Oledbreader.Close();
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(call_price) as price from Call where o_num=",
					o_num,
					" and atype=",
					text,
					" and cdate <cdate('",
					make_start(dateTime, "day"),
					"')"
				});
				if (text == "1")
				{
					this.Oledbcomm.CommandText += " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
				}
				else
				{
					this.Oledbcomm.CommandText += " and (call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
				}
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader["price"].ToString() != "")
						{
							num4 -= ConvertInt64(this.Oledbreader["price"].ToString());
						}
					}
					catch (System.Exception ex4)
					{
						exception(ex4.ToString());
					}
				}
				this.Oledbreader.Close();
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(total_price) from Supply where o_num=",
					o_num,
					" and atype=",
					text2,
					" and adate < cdate('",
					make_start(dateTime, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader[0].ToString() != "")
						{
							num2 = ConvertInt64(this.Oledbreader[0].ToString());
						}
					}
					catch (System.Exception ex5)
					{
						exception(ex5.ToString());
					}
				}
				this.Oledbreader.Close();
				// If any query throws, the remaining steps are skipped and 0 is returned.
				num = num3 - num4 - num2;
			}
			catch (System.Exception ex6)
			{
				exception(ex6.ToString());
			}
			return num;
		}
	}
}
