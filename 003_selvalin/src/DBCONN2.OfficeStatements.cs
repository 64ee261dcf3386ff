/*
 * Builds a counterparty ledger statement as a DataTable for purchases (type 1) or sales (any other
 * type), together with the helpers it uses. Db_buy_office_statement resolves the office and
 * computes an opening balance from records dated before the range. It then walks the range's
 * documents in date order, adding document rows, indented product and adjustment rows, a
 * carried-over credit row, and daily, monthly and grand subtotals. The subtotal helpers append to
 * the shared this.dt, so they work only after that table exists with matching columns.
 * nright_carry separately computes a balance brought forward from BuySell, Call and Supply sums
 * before a date.
 */
namespace selvalin
{
	public partial class DBCONN2
	{
		/// <summary>
		/// Returns the statement for one office between two dates, given in either order. Type 1
		/// selects the purchase-side atype codes and labels, and any other value selects the sales
		/// side. Errors inside are passed to exception(), and whatever rows were built so far are
		/// returned.
		/// </summary>
		public System.Data.DataTable Db_buy_office_statement(string date_start, string date_end, string office, int type)
		{
			xml_load();
			// Lets the window process pending messages before the queries below block the UI
			// thread.
			System.Windows.Forms.Application.DoEvents();
			string strsql = "";
			string credit_contents = "";
			string[] sql_where = new string[]
			{
				"",
				"",
				"",
				""
			};
			string[] date_where = new string[]
			{
				"",
				""
			};
			long balance = 0L;
			System.DateTime start_date = System.Convert.ToDateTime(date_start);
			System.DateTime end_date = System.Convert.ToDateTime(date_end);
			// Reversed bounds are swapped so that start_date is never after end_date; the original
			// strings are not used again for filtering.
			if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
			{
				start_date = System.Convert.ToDateTime(date_end);
				end_date = System.Convert.ToDateTime(date_start);
			}
			System.Data.DataTable result;
			try
			{
				// office arrives as "code,name" and is resolved to the numeric Office.num that the
				// queries below use. If that fails, the method returns a new empty table.
				this.Oledbcomm.Parameters.Clear();
				this.Oledbcomm.Parameters.Add("@o1", office);
				// type decides which otype values count as a match: 1 or 3 on the purchase side,
				// 2, 3 or 4 otherwise, so an office with otype 3 resolves on both sides.
				this.Oledbcomm.CommandText = string.Format("select num from Office where ocode+','+onames=@o1 AND otype in {0}", (type == 1) ? "(1,3)" : "(2,3,4)");
				long officeNum;
				// When no office matches, ExecuteScalar returns null and ToString throws, so the
				// catch below returns an empty table. A non-numeric value leaves officeNum at 0.
				long.TryParse(this.Oledbcomm.ExecuteScalar().ToString(), out officeNum);
				office = officeNum.ToString();
			}
			catch
			{
				this.dt = new System.Data.DataTable("diagram");
				result = this.dt;
				return result;
			}
			// sql_where[0] filters the Appear rows of the main join, [1] picks credit records, [2]
			// the BuySell records in the opening balance, and [3] the Supply records subtracted
			// from it. Type 1 uses codes 1, 91 and 4; other types use 2, 92 and 3.
			if (type == 1)
			{
				sql_where[0] = "(A.atype=1 or A.atype=4) ";
				sql_where[1] = "atype=91 ";
				sql_where[2] = "(atype=1 or atype=91) ";
				sql_where[3] = "atype=4 ";
				credit_contents = this.strCreditPrice2;
			}
			else
			{
				sql_where[0] = "(A.atype=2 or A.atype=3) ";
				sql_where[1] = "atype=92 ";
				sql_where[2] = "(atype=2 or atype=92) ";
				sql_where[3] = "atype=3 ";
				credit_contents = this.strCreditPrice1;
			}
			// date_where[0] keeps records dated before the start day and feeds the opening
			// balance. date_where[1] keeps A.adate inside the range and feeds the credit and main
			// queries. Both are spliced into the SQL text as cdate literals.
			date_where[0] = "and (adate<cdate('" + selvalin.SelvaLin_Common.GetDate(make_start(start_date, "day"), "day") + "'))";
			date_where[1] = string.Concat(new object[]
			{
				"and (A.adate between cdate('",
				make_start(start_date, "day"),
				"') and cdate('",
				make_end(end_date, "day"),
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
				// carry_date and carry_price hold the pending credit. last_date is the "day"
				// string of the previous document and is used to detect day and month changes.
				// last_keyindex groups joined rows by document, and vat_label holds the current
				// document's VAT mode.
				string carry_date = "";
				string last_date = "";
				string vat_label = "";
				string last_keyindex = "";
				long carry_price = 0L;
				// The daily accumulators (day_total, day_right), the monthly ones (month_total,
				// month_right) and the grand ones (grand_total, grand_right) all start at 0. Each
				// level rolls into the next when it closes.
				long day_total = 0L;
				long day_right = 0L;
				long month_total = 0L;
				long month_right = 0L;
				long grand_total = 0L;
				long grand_right = 0L;
				// These hold the current document's total and settled amounts until they are added
				// to the day accumulators.
				long rec_total = 0L;
				long rec_right = 0L;
				try
				{
					try
					{
						// IIf yields 0 when no rows match, so ConvertInt64 always receives a
						// number. For example, BuySell balances of 300000 before the start, minus
						// Supply totals plus sale prices of 52000, give an opening balance of
						// 248000.
						strsql = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where " + sql_where[2] + " and o_num=" + office + " " + date_where[0];
						this.Oledbcomm.CommandText = strsql;
						balance = ConvertInt64(this.Oledbcomm.ExecuteScalar().ToString());
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
					// Each balance query has its own catch, so if one fails, the balance keeps
					// whatever was computed before it.
					try
					{
						strsql = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where " + sql_where[3] + " and o_num=" + office + " " + date_where[0];
						this.Oledbcomm.CommandText = strsql;
						balance -= ConvertInt64(this.Oledbcomm.ExecuteScalar().ToString());
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
					// The opening-balance row is always the table's first row and has no date. It
					// is the reason the final totals require at least two rows.
					System.Data.DataRow dataRow = this.dt.NewRow();
					if (type == 1)
					{
						dataRow["contents"] = this.strPreAccounts;
					}
					else
					{
						dataRow["contents"] = this.strPreUnpaid;
					}
					dataRow["nright_price"] = com_clong(balance.ToString(), true);
					this.dt.Rows.Add(dataRow);
					// Only the first credit record in the range is read. Its amount and "day" date
					// are held until the walk reaches that date; the main query's atype filter
					// excludes credit records.
					strsql = "select total_price,adate from BuySell AS A WHERE o_num=" + office + " and " + sql_where[1] + date_where[1];
					this.Oledbcomm.CommandText = strsql;
					this.Oledbreader = this.Oledbcomm.ExecuteReader();
					if (this.Oledbreader.Read())
					{
						carry_price = ConvertInt64(this.Oledbreader["total_price"].ToString());
						carry_date = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
					}
					this.Oledbreader.Close();
					// Produces one row per Appear record, repeated for each product line of its
					// BuySell document through the left joins. Ordering by date, keyindex and
					// list_num keeps a document's lines contiguous and in list order, which the
					// keyindex grouping below depends on.
					strsql = "SELECT A.keyindex,A.adate,A.atype,B.total_price,B.right_price,B.sale_price,B.addinfo,B.amount_option,etc_price,card_price,";
					strsql += "S.total_price,S.sale_price,S.addinfo,";
					strsql += "BP.supply_price,BP.tax_price,BP.sub_type, ";
					strsql += "('>>> '+P.pname+', '+P.pstandard+', '+P.pdstandard+', '+CSTR(BP.unit)+P.punit+', '+CSTR(BP.unit_price)+'원') as context ";
					strsql += "FROM (((Appear AS A ";
					strsql += "LEFT OUTER JOIN BuySell AS B ON B.keyindex=A.keyindex)";
					strsql += "LEFT OUTER JOIN Supply AS S ON S.keyindex=A.keyindex)";
					strsql += "LEFT OUTER JOIN BuySell_products AS BP ON BP.keyindex=A.keyindex )";
					strsql += "LEFT OUTER JOIN Products AS P ON BP.p_num=P.num ";
					strsql = strsql + "WHERE " + sql_where[0] + date_where[1] + "and (B.o_num=" + office + " or B.o_num=" + office + " or S.o_num=" + office + " or s.o_num=" + office + ") ";
					strsql += "order by A.adate,A.keyindex,BP.list_num";
					this.Oledbcomm.CommandText = strsql;
					this.Oledbreader = this.Oledbcomm.ExecuteReader();
					long pre_card_price;
					long pre_etc_price;
					long pre_sale_price;
					// These are the pending extras of the current document: VAT summed from its
					// product lines, discount, other expenses and card fee. They are written as
					// indented rows when the next document starts and once more after the loop.
					long pre_tax_price = pre_sale_price = (pre_etc_price = (pre_card_price = 0L));
					while (this.Oledbreader.Read())
					{
						try
						{
							// Runs once per document, on the first reader row and whenever
							// keyindex changes. Later rows of the same document only add product
							// lines below.
							if (last_keyindex == "" || last_keyindex != this.Oledbreader["keyindex"].ToString())
							{
								// On the first document every pending value is still 0, so none of
								// these rows is written. The discount row shows sale_price
								// negated.
								if (pre_tax_price != 0L)
								{
									System.Data.DataRow vat_row = this.dt.NewRow();
									vat_row["contents"] = ">>> " + this.strVat + vat_label;
									vat_row["total_price"] = com_clong(pre_tax_price.ToString(), true);
									this.dt.Rows.Add(vat_row);
								}
								if (pre_sale_price != 0L)
								{
									System.Data.DataRow discount_row = this.dt.NewRow();
									discount_row["contents"] = ">>> " + this.strDiscount;
									discount_row["total_price"] = com_clong((-1L * pre_sale_price).ToString(), true);
									this.dt.Rows.Add(discount_row);
								}
								if (pre_etc_price != 0L)
								{
									System.Data.DataRow expense_row = this.dt.NewRow();
									expense_row["contents"] = ">>> " + this.strExpenses;
									expense_row["total_price"] = com_clong(pre_etc_price.ToString(), true);
									this.dt.Rows.Add(expense_row);
								}
								if (pre_card_price != 0L)
								{
									System.Data.DataRow card_row = this.dt.NewRow();
									card_row["contents"] = ">>> " + this.strCardFee;
									card_row["total_price"] = com_clong(pre_card_price.ToString(), true);
									this.dt.Rows.Add(card_row);
								}
								// Clearing the pending values stops one document's extras from
								// being written again under the next document.
								long reset = 0L;
								pre_card_price = reset;
								pre_sale_price = reset;
								pre_etc_price = reset;
								pre_tax_price = reset;
								// Carried-over credit is shown before the first document dated
								// after it. carry_date is filled only from the first credit row, and it
								// is cleared once its row is written, so it is inserted at most
								// once. The Length check skips it once cleared.
								if (carry_date.Length == 10 && this.Oledbreader.GetDateTime(1) > System.Convert.ToDateTime(carry_date))
								{
									// When the credit falls on the previous document's day, no
									// subtotal is closed and its amount joins that day's open
									// total.
									if (carry_date != last_date)
									{
										if (last_date != "" && carry_date != last_date)
										{
											this.diagram_office_statement(last_date, day_total, day_right, this.strDaily);
											month_total += day_total;
											month_right += day_right;
											day_right = (day_total = 0L);
										}
										if (last_date != "" && carry_date.Substring(0, 7) != last_date.Substring(0, 7))
										{
											this.diagram_office_statement(last_date.Substring(0, 7), month_total, month_right, this.strMonthly);
											grand_total += month_total;
											grand_right += month_right;
											month_right = (month_total = 0L);
										}
									}
									// The credit row adds carry_price to the balance and to the
									// day total, but records 0 as settled.
									System.Data.DataRow carry_row = this.dt.NewRow();
									carry_row["bsdate"] = carry_date;
									if (type == 1)
									{
										carry_row["contents"] = this.strUnPayableBack;
									}
									else
									{
										carry_row["contents"] = this.strUnpaidBack;
									}
									balance += carry_price;
									day_total += carry_price;
									carry_row["right_price"] = 0;
									carry_row["nright_price"] = com_clong(balance.ToString(), true);
									carry_row["total_price"] = com_clong(carry_price.ToString(), true);
									last_date = carry_date;
									carry_date = "";
									this.dt.Rows.Add(carry_row);
								}
								// Closes the previous day's subtotal when the date changes. This
								// runs before the month check so that the day's figures reach
								// month_total before the month closes.
								if (last_date != "" && selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day") != last_date)
								{
									this.diagram_office_statement(last_date, day_total, day_right, this.strDaily);
									month_total += day_total;
									month_right += day_right;
									day_right = (day_total = 0L);
								}
								// Compares the "month" form of the date with the first seven
								// characters of last_date, which relies on the "day" form starting
								// with the "month" form.
								if (last_date != "" && selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "month") != last_date.Substring(0, 7))
								{
									this.diagram_office_statement(last_date.Substring(0, 7), month_total, month_right, this.strMonthly);
									grand_total += month_total;
									grand_right += month_right;
									month_right = (month_total = 0L);
								}
								// atype 3 or 4 are Supply records. Their negated sale_price counts
								// as the total and their total_price as the settled amount.
								if (this.Oledbreader["atype"].ToString() == "3" || this.Oledbreader["atype"].ToString() == "4")
								{
									rec_total = ConvertInt64(this.Oledbreader["S.sale_price"].ToString()) * -1L;
									rec_right = ConvertInt64(this.Oledbreader["S.total_price"].ToString());
									// For example, with a balance of 130000, total_price 30000 and
									// sale_price 1000: 130000 - 30000 + (-1000) = 99000.
									balance = balance - rec_right + rec_total;
									dataRow = this.dt.NewRow();
									dataRow["bsdate"] = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
									dataRow["contents"] = credit_contents;
									dataRow["total_price"] = com_clong(rec_total.ToString(), true);
									dataRow["right_price"] = com_clong(rec_right.ToString(), true);
									dataRow["nright_price"] = com_clong(balance.ToString(), true);
									dataRow["keyindex"] = this.Oledbreader["keyindex"].ToString();
									dataRow["addinfo"] = this.Oledbreader["S.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
									this.dt.Rows.Add(dataRow);
								}
								else
								{
									rec_total = ConvertInt64(this.Oledbreader["B.total_price"].ToString());
									rec_right = ConvertInt64(this.Oledbreader["right_price"].ToString());
									// For example, with a balance of 100000, total_price 50000 and
									// right_price 20000: 100000 - 20000 + 50000 = 130000.
									balance = balance - rec_right + rec_total;
									System.Data.DataRow document_row = this.dt.NewRow();
									document_row["bsdate"] = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
									if (type == 1)
									{
										document_row["contents"] = this.strProductPurchase;
									}
									else
									{
										document_row["contents"] = this.strProductSales;
									}
									document_row["total_price"] = com_clong(rec_total.ToString(), true);
									document_row["right_price"] = com_clong(rec_right.ToString(), true);
									document_row["nright_price"] = com_clong(balance.ToString(), true);
									document_row["keyindex"] = this.Oledbreader["keyindex"].ToString();
									document_row["addinfo"] = this.Oledbreader["B.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
									this.dt.Rows.Add(document_row);
									// amount_option values 1, 2 and 3 become labels. Any other
									// value is kept as-is and appended to the VAT row.
									vat_label = this.Oledbreader["amount_option"].ToString();
									if (vat_label == "1")
									{
										vat_label = "(" + this.strVatExcluded + ")";
									}
									else
									{
										if (vat_label == "2")
										{
											vat_label = "(" + this.strVatIncluded + ")";
										}
										else
										{
											if (vat_label == "3")
											{
												vat_label = "(" + this.strDutyFree + ")";
											}
										}
									}
									// These are stored rather than written now, because the VAT
									// row summed from the product lines must come first when the
									// document is flushed.
									pre_etc_price = ConvertInt64(this.Oledbreader["etc_price"].ToString());
									pre_sale_price = ConvertInt64(this.Oledbreader["B.sale_price"].ToString());
									pre_card_price = ConvertInt64(this.Oledbreader["card_price"].ToString());
								}
								// Both branches feed the day accumulators, which later roll into
								// the month and grand totals.
								day_total += rec_total;
								day_right += rec_right;
								last_keyindex = this.Oledbreader["keyindex"].ToString();
								last_date = selvalin.SelvaLin_Common.GetDate(this.Oledbreader.GetDateTime(1), "day");
							}
							// Product lines are written for purchase and sale documents on every
							// reader row, including the document's first one.
							if (this.Oledbreader["atype"].ToString() == "1" || this.Oledbreader["atype"].ToString() == "2")
							{
								dataRow = this.dt.NewRow();
								dataRow["contents"] = this.Oledbreader["context"].ToString();
								// Lines with sub_type 2 or 8 are shown negated and reduce the
								// pending VAT. For example, a line of 10000 with tax 1000 plus a
								// sub_type 2 line of 3000 with tax 300 show 10000 and -3000 and
								// leave a VAT row of 700.
								if (this.Oledbreader["sub_type"].ToString() == "2" || this.Oledbreader["sub_type"].ToString() == "8")
								{
									dataRow["total_price"] = com_clong((System.Convert.ToDouble(this.Oledbreader["supply_price"].ToString()) * -1.0).ToString(), true);
									pre_tax_price -= ConvertInt64(this.Oledbreader["tax_price"].ToString());
								}
								else
								{
									dataRow["total_price"] = com_clong(this.Oledbreader["supply_price"].ToString(), true);
									pre_tax_price += ConvertInt64(this.Oledbreader["tax_price"].ToString());
								}
								this.dt.Rows.Add(dataRow);
							}
						}
						catch (System.Exception ex)
						{
							exception(ex.ToString());
						}
					}
					// The last document's extras have no following keyindex change, so they are
					// flushed here.
					this.Oledbreader.Close();
					if (pre_tax_price != 0L)
					{
						System.Data.DataRow vat_row = this.dt.NewRow();
						vat_row["contents"] = ">>> " + this.strVat + vat_label;
						vat_row["total_price"] = com_clong(pre_tax_price.ToString(), true);
						this.dt.Rows.Add(vat_row);
					}
					if (pre_sale_price != 0L)
					{
						System.Data.DataRow discount_row = this.dt.NewRow();
						discount_row["contents"] = ">>> " + this.strDiscount;
						discount_row["total_price"] = com_clong((-1L * pre_sale_price).ToString(), true);
						this.dt.Rows.Add(discount_row);
					}
					if (pre_etc_price != 0L)
					{
						System.Data.DataRow expense_row = this.dt.NewRow();
						expense_row["contents"] = ">>> " + this.strExpenses;
						expense_row["total_price"] = com_clong(pre_etc_price.ToString(), true);
						this.dt.Rows.Add(expense_row);
					}
					if (pre_card_price != 0L)
					{
						System.Data.DataRow card_row = this.dt.NewRow();
						card_row["contents"] = ">>> " + this.strCardFee;
						card_row["total_price"] = com_clong(pre_card_price.ToString(), true);
						this.dt.Rows.Add(card_row);
					}
					// If no document in the range was dated after it, a pending credit row would
					// otherwise never be written, so it is added here.
					if (carry_date != "")
					{
						// Closes the open day and month the same way the loop does before the
						// credit row is placed.
						if (last_date != "" && carry_date != last_date)
						{
							this.diagram_office_statement(last_date, day_total, day_right, this.strDaily);
							month_total += day_total;
							month_right += day_right;
							day_right = (day_total = 0L);
						}
						if (last_date != "" && carry_date.Substring(0, 7) != last_date.Substring(0, 7))
						{
							this.diagram_office_statement(last_date.Substring(0, 7), month_total, month_right, this.strMonthly);
							grand_total += month_total;
							grand_right += month_right;
							month_right = (month_total = 0L);
						}
						System.Data.DataRow carry_row = this.dt.NewRow();
						carry_row["bsdate"] = carry_date;
						if (type == 1)
						{
							carry_row["contents"] = this.strUnPayableBack;
						}
						else
						{
							carry_row["contents"] = this.strUnpaidBack;
						}
						balance += carry_price;
						day_total += carry_price;
						carry_row["right_price"] = 0;
						carry_row["nright_price"] = com_clong(balance.ToString(), true);
						carry_row["total_price"] = com_clong(carry_price.ToString(), true);
						last_date = carry_date;
						carry_date = "";
						this.dt.Rows.Add(carry_row);
					}
					// Runs only when at least one row exists beyond the opening balance, which
					// means last_date has been set. It closes the final day and month and adds the
					// grand total. The grand totals exclude the opening balance.
					if (this.dt.Rows.Count >= 2)
					{
						this.diagram_office_statement(last_date, day_total, day_right, this.strDaily);
						month_total += day_total;
						month_right += day_right;
						this.diagram_office_statement(last_date.Substring(0, 7), month_total, month_right, this.strMonthly);
						grand_total += month_total;
						grand_right += month_right;
						dataRow = this.dt.NewRow();
						// The tag "111" matches the level diagram_office_statement uses for
						// strTotal, but this row is built directly, so its label carries no date.
						dataRow.RowError = "111";
						dataRow["contents"] = "(" + this.strTotal + ")";
						dataRow["total_price"] = com_clong(grand_total.ToString(), true);
						dataRow["right_price"] = com_clong(grand_right.ToString(), true);
						this.dt.Rows.Add(dataRow);
					}
				}
				catch (System.Exception ex)
				{
					exception(ex.ToString());
				}
				// The returned table is the shared this.dt field, which the next call replaces.
				result = this.dt;
			}
			catch (System.Exception ex)
			{
				exception(ex.ToString());
				result = this.dt;
			}
			return result;
		}
		/// <summary>
		/// Appends a subtotal row labelled "(type:da)" to this.dt and marks its level in RowError:
		/// "1" for strDaily, "11" for strMonthly, "111" for strTotal. Any other label leaves
		/// RowError empty. Only the contents and the two price columns are filled.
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
		/// Works like diagram_office_statement but also writes supply, tax and sale amounts. It
		/// requires this.dt to have supply_price, tax_price and sale_price columns; otherwise the
		/// assignment throws and the catch logs it without adding the row.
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
		/// Returns the balance brought forward for an office before the given day: BuySell totals
		/// of the main and credit atype, minus net Call amounts, minus Supply totals.
		/// </summary>
		private long nright_carry(string o_num, string date, int type)
		{
			System.DateTime cut_date = System.Convert.ToDateTime(date);
			long carry = 0L;
			long supply_sum = 0L;
			string atype_buysell = "";
			string atype_supply = "";
			string atype_credit = "";
			long buysell_sum = 0L;
			long call_net = 0L;
			long officeNum;
			// A non-numeric o_num becomes "0", and the parsed number is what gets spliced into the
			// SQL.
			long.TryParse(o_num, out officeNum);
			o_num = officeNum.ToString();
			// Type 1 uses purchase codes 1, 4 and 91; any other type uses 2, 3 and 92.
			if (type == 1)
			{
				atype_buysell = "1";
				atype_supply = "4";
				atype_credit = "91";
			}
			else
			{
				atype_buysell = "2";
				atype_supply = "3";
				atype_credit = "92";
			}
			try
			{
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(total_price) from BuySell where o_num=",
					o_num,
					" and atype=",
					atype_buysell,
					" and adate < cdate('",
					make_start(cut_date, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				// A sum yields a single row. A NULL sum reads as "" and is skipped, leaving the
				// value at 0.
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader[0].ToString() != "")
						{
							buysell_sum = ConvertInt64(this.Oledbreader[0].ToString());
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
					atype_credit,
					" and adate < cdate('",
					make_start(cut_date, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader[0].ToString() != "")
						{
							buysell_sum += ConvertInt64(this.Oledbreader[0].ToString());
						}
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
				}
				this.Oledbreader.Close();
				// call_net is the sum for this query's call types minus the sum for the next
				// query's call types. The two call_type sets swap between the purchase and sales
				// sides.
				this.Oledbcomm.CommandText = string.Concat(new object[]
				{
					"select sum(call_price) as price from Call where o_num=",
					o_num,
					" and atype=",
					atype_buysell,
					" and cdate <cdate('",
					make_start(cut_date, "day"),
					"')"
				});
				if (atype_buysell == "1")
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
							call_net = ConvertInt64(this.Oledbreader["price"].ToString());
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
					"select sum(call_price) as price from Call where o_num=",
					o_num,
					" and atype=",
					atype_buysell,
					" and cdate <cdate('",
					make_start(cut_date, "day"),
					"')"
				});
				if (atype_buysell == "1")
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
							call_net -= ConvertInt64(this.Oledbreader["price"].ToString());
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
					"select sum(total_price) from Supply where o_num=",
					o_num,
					" and atype=",
					atype_supply,
					" and adate < cdate('",
					make_start(cut_date, "day"),
					"')"
				});
				this.Oledbreader = this.Oledbcomm.ExecuteReader();
				while (this.Oledbreader.Read())
				{
					try
					{
						if (this.Oledbreader[0].ToString() != "")
						{
							supply_sum = ConvertInt64(this.Oledbreader[0].ToString());
						}
					}
					catch (System.Exception ex)
					{
						exception(ex.ToString());
					}
				}
				this.Oledbreader.Close();
				// For example, BuySell 500000 plus credit 20000, minus calls 100000 - 10000, minus
				// Supply 200000 gives 230000. If an error reaches the outer catch before this
				// line, 0 is returned.
				carry = buysell_sum - call_net - supply_sum;
			}
			catch (System.Exception ex)
			{
				exception(ex.ToString());
			}
			return carry;
		}
	}
}
