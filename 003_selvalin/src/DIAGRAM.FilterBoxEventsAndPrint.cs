/*
 * Handles the type-ahead lookups for four filter rows on the diagram form, then prints the grid.
 * Each row has a textbox (Textbox_12/22/32/42) and a dropdown listbox (Listbox_12/22/32/42).
 * Typing in a textbox queries Dbconn for the kind of lookup set in where_name[1..4]. The matching
 * rows fill the listbox and the shared quick_num/quick_code/quick_name arrays, whose indexes match
 * the listbox item indexes. Picking an item by click or Enter writes the result into a pair of
 * data1 slots and moves focus to the next row. print_go builds a header and footer from the first
 * row of Ds_print's "final2" table and either previews or prints through printLink/printProduct.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{ 
public partial class DIAGRAM: XtraFormExtendtion
{
		#region Listbox 이벤트
		/// <summary>
		/// Click pick for row 1. It writes the chosen entry into data1[3] and also into data1[2]
		/// while data1[2] is still empty, so the first pick fills both slots and later picks change
		/// only data1[3]. It then hides the list and moves focus on to row 2.
		/// </summary>
		private void Listbox_12_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// An empty list has no item whose index could be used in the quick_* arrays, so it
				// returns at once.
				if (true == this.Listbox_12.Items.Count.Equals(0)) { return; }
				if (false == this.Listbox_12.SelectedItems.Count.Equals(0))
				{
					// For "BI" the search keeps only quick_name, so the stored value is the first
					// column of the row, with no code prefix.
					if (this.where_name[1] == "BI")
					{
						this.data1[3] = this.quick_name[Listbox_12.SelectedIndex].ToString();
						if ("" == this.data1[2])  this.data1[2] = this.quick_name[Listbox_12.SelectedIndex].ToString();
					}
					else
					{
						// The stored value is the code, then a comma, then the text shown. A
						// product row shown as "Bolt,M6,20" with code "P01" is stored as
						// "P01,Bolt,M6,20".
						this.data1[3] = this.quick_code[Listbox_12.SelectedIndex].ToString() + "," + Listbox_12.SelectedItem.ToString();
						if ("" == this.data1[2]) this.data1[2] = this.quick_code[Listbox_12.SelectedIndex].ToString() + "," + Listbox_12.SelectedItem.ToString();
					}
					this.Textbox_12.Text = this.Listbox_12.SelectedItem.ToString();
					if ("" == this.data1[2]) this.Textbox_11.Text = this.Listbox_12.SelectedItem.ToString();
					if (true == this.Listbox_12.Visible)  this.Listbox_12.Visible = false;
					this.Textbox_21.Focus();
					// The search and quick buttons become usable once row 1 holds a value. Both
					// are switched on together, and only when the search button is currently
					// disabled.
					if (false == this.Button_1_search.Enabled)
					{
						this.Button_1_search.Enabled = true;
						this.Button_quick.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Every error is passed as text to exception(), so a failed pick does not escape
				// the event handler.
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// As the user arrows through the list, this copies the highlighted item into the textbox
		/// and selects it there, so the text shows the choice before it is confirmed.
		/// </summary>
		private void Listbox_12_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (false == this.Listbox_12.SelectedIndex.Equals(-1))
				{
					this.Textbox_12.Text = this.Listbox_12.SelectedItem.ToString();
					this.Textbox_12.SelectAll();
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Keyboard handling for row 1's list. Enter confirms the item the same way a click does,
		/// but moves focus to Textbox_21. Up on the first item returns to the textbox.
		/// </summary>
		private void Listbox_12_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (false == this.Listbox_12.SelectedIndex.Equals(-1))
				{
					if (e.KeyCode == Keys.Return)
					{
						if (false == this.Listbox_12.SelectedItems.Count.Equals(0))
						{
							if (this.where_name[1] == "BI")
							{
								this.data1[3] = this.quick_name[Listbox_12.SelectedIndex].ToString();
								if ("" == this.data1[2]) this.data1[2] = this.quick_name[Listbox_12.SelectedIndex].ToString();
							}
							else
							{
								this.data1[3] = this.quick_code[Listbox_12.SelectedIndex].ToString() + "," + Listbox_12.SelectedItem.ToString();
								if ("" == this.data1[2]) this.data1[2] = this.quick_code[Listbox_12.SelectedIndex].ToString() + "," + Listbox_12.SelectedItem.ToString();
							}
							this.Textbox_12.Text = this.Listbox_12.SelectedItem.ToString();
							if ("" == this.data1[2]) this.Textbox_11.Text = this.Listbox_12.SelectedItem.ToString();
							this.Listbox_12.Visible = false;
							this.Textbox_21.Focus();
							if (false == this.Button_1_search.Enabled)
							{
								this.Button_1_search.Enabled = true;
								this.Button_quick.Enabled = true;
							}
						}
					}
					else if (e.KeyCode == Keys.Up && this.Listbox_12.SelectedItem == this.Listbox_12.Items[0])
					{
						// Up on the top item leaves the list so the user can go on typing; the
						// text is selected so that the next keystroke replaces it.
						this.Textbox_12.Focus();
						this.Textbox_12.SelectAll();
					}
				}
				else
				{
					// With nothing selected, a key press sends focus back to the textbox and
					// closes the list.
					this.Textbox_12.Focus();
					this.Listbox_12.Visible = false;
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Closes the list unless focus moved to its own textbox. Together with Textbox_12_Leave,
		/// this keeps the list open while focus moves between the pair.
		/// </summary>
		private void Listbox_12_Leave(object sender, EventArgs e)
		{
			try
			{
				if (false == this.Textbox_12.Focused) this.Listbox_12.Visible = false;
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Does the same job from the textbox side: the list stays open only when focus moved into
		/// it.
		/// </summary>
		private void Textbox_12_Leave(object sender, EventArgs e)
		{
			try
			{
				if (false == this.Listbox_12.Focused)
				{
					if (true == this.Listbox_12.Visible) this.Listbox_12.Visible = false;
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Main driver for row 1. Arrow keys move into the list, F12 opens the full picker, and
		/// Enter moves on to row 2. Any other key runs a new search on the current text. If row 1
		/// is not a lookup kind, Enter calls Button_12_Click.
		/// </summary>
		private void Textbox_12_KeyUp(object sender, KeyEventArgs e)
		{
			// Keys.ProcessKey is the key code sent while the IME is composing, so partial input
			// does not start a search.
			if (e.KeyCode == Keys.ProcessKey) return;
			try
			{
				// The lookup kinds handled here are PR, UR, any code starting with "OF", CD, BA
				// and BI. The equality tests come first and short-circuit, so Substring runs only
				// when none of them match.
				if (this.where_name[1] == "PR" || this.where_name[1] == "UR" || this.where_name[1].Substring(0, 2) == "OF" || this.where_name[1] == "CD" || this.where_name[1] == "BA" || this.where_name[1] == "BI")
				{
					if (e.KeyCode == Keys.Up)
					{
						// Up opens the list only if it is already showing, while Down focuses it
						// even when hidden. Both select the first item when there is one.
						if (true == this.Listbox_12.Visible)
						{
							this.Listbox_12.Focus();
							if (false == this.Listbox_12.Items.Count.Equals(0)) this.Listbox_12.SelectedItem = this.Listbox_12.Items[0];
						}
					}
					else if (e.KeyCode == Keys.Down)
					{
						this.Listbox_12.Focus();
						if (false == this.Listbox_12.Items.Count.Equals(0)) this.Listbox_12.SelectedItem = this.Listbox_12.Items[0];
					}
					else if (e.KeyCode == Keys.F12)
					{
						try
						{
							if (true == this.Listbox_12.Visible)  this.Listbox_12.Visible = false;
							// F12 hides the dropdown and calls the full picker handler directly,
							// passing a blank sender and blank arguments.
							Button_12_Click(new object(), new EventArgs());
							// For these form types, a non-empty textbox after the picker returns
							// is enough to enable the search and quick buttons.
							if (type == "sell_04" || type == "sell_05" || type == "buy_04" || type == "payment_02")
							{
								if ("" != this.Textbox_12.Text)
								{
									this.Button_1_search.Enabled = true;
									this.Button_quick.Enabled = true;
								}
							}
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
					else if (e.KeyCode == Keys.Return)
					{
						// Enter without a list pick keeps whatever was typed and moves on to row
						// 2.
						this.Listbox_12.Visible = false;
						this.Textbox_21.Focus();
					}
					else
					{
						try
						{
							// The list is cleared before every search, so old matches never mix
							// with new ones, even when the query finds nothing.
							this.Listbox_12.Items.Clear();
							if (this.Textbox_12.Text.Trim() != "")
							{
								// The empty named table is only a default that one of the Dbconn
								// calls below replaces. For an "OF" kind, the third character is
								// passed through, so "OF3" sends "3".
								DataTable dt = new DataTable("aaa");
								if (this.where_name[1] == "PR") dt = Dbconn.quick_search_product_1(this.Textbox_12.Text);
								else if (this.where_name[1] == "UR") dt = Dbconn.quick_search_user(this.Textbox_12.Text);
								else if (this.where_name[1].Substring(0, 2) == "OF") dt = Dbconn.quick_search_office(this.Textbox_12.Text, this.where_name[1].Substring(2, 1), 0);
								else if (this.where_name[1] == "CD") dt = Dbconn.quick_search_card(this.Textbox_12.Text);
								else if (this.where_name[1] == "BA") dt = Dbconn.quick_search_bank(this.Textbox_12.Text);
								else if (this.where_name[1] == "BI") dt = Dbconn.quick_search_igname(this.Textbox_12.Text);
								// With no rows, the quick_* arrays keep their previous contents.
								// The list is still shown, but empty, and the pick handlers return
								// early on an empty list.
								if (false == dt.Rows.Count.Equals(0))
								{
									// These arrays are shared by all four rows and replaced on
									// each search. They always belong to whichever row searched
									// last, and that matches the list the user can actually click.
									this.quick_num = new int[dt.Rows.Count];
									this.quick_code = new string[dt.Rows.Count];
									this.quick_name = new string[dt.Rows.Count];
									for (int i = 0; i < dt.Rows.Count; i++)
									{
										if (this.where_name[1] == "BI")
										{
											// "BI" rows keep only their first column as the stored
											// value and show the "name" column.
											this.quick_name[i] = dt.Rows[i][0].ToString();
											this.Listbox_12.Items.Add(dt.Rows[i]["name"]);
										}
										else
										{
											// The first column is parsed as an integer. A value
											// that is not numeric throws, and the catch below
											// reports it.
											this.quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString().Trim());
											this.quick_code[i] = dt.Rows[i]["code"].ToString();
											// PR rows show name, pstandard and pdstandard joined
											// by commas. For payment_02/payment_03, other kinds
											// show name and banumber. All remaining cases show the
											// name alone.
											if (this.where_name[1] == "PR")
												this.Listbox_12.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
											else if (this.type == "payment_02" || this.type == "payment_03")
												this.Listbox_12.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["banumber"]);
											else this.Listbox_12.Items.Add(dt.Rows[i]["name"]);
										}
									}
								}
								// The list opens whenever the text is non-blank, even if the
								// search returned no rows.
								this.Listbox_12.Visible = true;
							}
							else
							{
								// Blank or whitespace-only text runs no query and closes the list.
								if (true == this.Listbox_12.Visible)  this.Listbox_12.Visible = false;
							}
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
				}
				else
				{
					// Rows whose kind has no quick search use Enter to open the full picker
					// instead.
					if (e.KeyCode == Keys.Return) Button_12_Click(sender, e);
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Click pick for row 2. It fills data1[5], and data1[4] while that is still empty. This
		/// handler, and the other row 2–4 list handlers, have no try/catch.
		/// </summary>
		private void Listbox_22_MouseUp(object sender, MouseEventArgs e)
		{
			if (false == this.Listbox_22.Items.Count.Equals(0))
			{
				if (false == this.Listbox_22.SelectedItems.Count.Equals(0))
				{
					// "SI" rows store the first column from quick_name; other kinds store the
					// code, a comma and the shown text.
					if (this.where_name[2] == "SI")
					{
						this.data1[5] = this.quick_name[Listbox_22.SelectedIndex].ToString();
						if ("" == this.data1[4]) this.data1[4] = this.quick_name[Listbox_22.SelectedIndex].ToString();
					}
					else
					{
						this.data1[5] = this.quick_code[Listbox_22.SelectedIndex].ToString() + "," + Listbox_22.SelectedItem.ToString();
						if ("" == this.data1[4]) this.data1[4] = this.quick_code[Listbox_22.SelectedIndex].ToString() + "," + Listbox_22.SelectedItem.ToString();
					}
					this.Textbox_22.Text = this.Listbox_22.SelectedItem.ToString();
					if ("" == this.data1[4]) this.Textbox_21.Text = this.Listbox_22.SelectedItem.ToString();
					if (true == this.Listbox_22.Visible) this.Listbox_22.Visible = false;
					this.Textbox_22.Focus();
				}
			}
		}
		private void Listbox_22_SelectedValueChanged(object sender, EventArgs e)
		{
			if (false == this.Listbox_22.SelectedIndex.Equals(-1))
			{
				this.Textbox_22.Text = this.Listbox_22.SelectedItem.ToString();
				this.Textbox_22.SelectAll();
			}
		}
		/// <summary>
		/// Enter confirms and moves focus to Textbox_31. Up on the first item returns to
		/// Textbox_22.
		/// </summary>
		private void Listbox_22_KeyUp(object sender, KeyEventArgs e)
		{
			if (false == this.Listbox_22.SelectedIndex.Equals(-1))
			{
				if (e.KeyCode == Keys.Return)
				{
					if (false == this.Listbox_22.SelectedItems.Count.Equals(0))
					{
						if (this.where_name[2] == "SI")
						{
							this.data1[5] = this.quick_name[Listbox_22.SelectedIndex].ToString();
							if ("" == this.data1[4]) this.data1[4] = this.quick_name[Listbox_22.SelectedIndex].ToString();
						}
						else
						{
							this.data1[5] = this.quick_code[Listbox_22.SelectedIndex].ToString() + "," + Listbox_22.SelectedItem.ToString();
							if ("" == this.data1[4]) this.data1[4] = this.quick_code[Listbox_22.SelectedIndex].ToString() + "," + Listbox_22.SelectedItem.ToString();
						}
						this.Textbox_22.Text = this.Listbox_22.SelectedItem.ToString();
						if ("" == this.data1[4]) this.Textbox_21.Text = this.Listbox_22.SelectedItem.ToString();
						this.Listbox_22.Visible = false;
						this.Textbox_31.Focus();
					}
				}
				else if (e.KeyCode == Keys.Up && this.Listbox_22.SelectedItem == this.Listbox_22.Items[0])
				{
					this.Textbox_22.Focus();
					this.Textbox_22.SelectAll();
				}
			}
			else
			{
				this.Textbox_22.Focus();
				this.Listbox_22.Visible = false;
			}
		}
		private void Listbox_22_Leave(object sender, EventArgs e)
		{
			if (false == this.Textbox_22.Focused) this.Listbox_22.Visible = false;
		}

		private void Textbox_22_Leave(object sender, EventArgs e)
		{
			if (false == this.Listbox_22.Focused)
			{
				if (true == this.Listbox_22.Visible) this.Listbox_22.Visible = false;
			}
		}
		/// <summary>
		/// Row 2's driver follows the same key rules as row 1. Its lookup kinds are PR, UR, "OF…"
		/// and SI, and it does not touch the search buttons.
		/// </summary>
		private void Textbox_22_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ProcessKey) return;
			try
			{
				if (this.where_name[2] == "PR" || this.where_name[2] == "UR" || this.where_name[2].Substring(0, 2) == "OF" || this.where_name[2] == "SI")
				{
					if (e.KeyCode == Keys.Up)
					{
						if (true == this.Listbox_22.Visible)
						{
							this.Listbox_22.Focus();
							if (false == this.Listbox_22.Items.Count.Equals(0)) this.Listbox_22.SelectedItem = this.Listbox_22.Items[0];
						}
					}
					else if (e.KeyCode == Keys.Down)
					{
						this.Listbox_22.Focus();
						if (false == this.Listbox_22.Items.Count.Equals(0)) this.Listbox_22.SelectedItem = this.Listbox_22.Items[0];
					}
					else if (e.KeyCode == Keys.F12)
					{
						try
						{
							if (true == this.Listbox_22.Visible)  this.Listbox_22.Visible = false;
							Button_22_Click(new object(), new EventArgs());
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
					else if (e.KeyCode == Keys.Return)
					{
						this.Listbox_22.Visible = false;
						this.Textbox_31.Focus();
					}
					else
					{
						try
						{
							this.Listbox_22.Items.Clear();
							if ("" != this.Textbox_22.Text.Trim())
							{
								DataTable dt = new DataTable("aaa");
								// The "SI" search also passes Combobox_1's selected index, so the
								// same text can return different rows depending on that combo box.
								if (this.where_name[2] == "PR") dt = Dbconn.quick_search_product_1(this.Textbox_22.Text);
								else if (this.where_name[2] == "UR") dt = Dbconn.quick_search_user(this.Textbox_22.Text);
								else if (this.where_name[2].Substring(0, 2) == "OF") dt = Dbconn.quick_search_office(this.Textbox_22.Text, this.where_name[2].Substring(2, 1), 0);
								else if (this.where_name[2] == "SI") dt = Dbconn.quick_search_expense(this.Textbox_22.Text, this.Combobox_1.SelectedIndex);
								if (false == dt.Rows.Count.Equals(0))
								{
									this.quick_num = new int[dt.Rows.Count];
									this.quick_code = new string[dt.Rows.Count];
									this.quick_name = new string[dt.Rows.Count];
									for (int i = 0; i < dt.Rows.Count; i++)
									{
										if (this.where_name[2] == "SI")
										{
											this.quick_name[i] = dt.Rows[i][0].ToString();
											this.Listbox_22.Items.Add(dt.Rows[i]["name"]);
										}
										else
										{
											this.quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString().Trim());
											this.quick_code[i] = dt.Rows[i]["code"].ToString();
											if (this.where_name[2] == "PR")
												this.Listbox_22.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
											else
												this.Listbox_22.Items.Add(dt.Rows[i]["name"]);
										}
									}
								}
								// As in row 1, the list opens whenever the text is non-blank.
								this.Listbox_22.Visible = true;
							}
							else
							{
								if (true == this.Listbox_22.Visible) this.Listbox_22.Visible = false;
							}
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
				}
				else
				{
					// Any other kind opens row 2's full picker on Enter.
					if (e.KeyCode == Keys.Return) Button_22_Click(sender, e);
				}
			}
			catch (Exception ex) { exception(ex.ToString()); }
		}

		/// <summary>
		/// Click pick for row 3. It fills data1[7], and data1[6] while that is still empty. There
		/// is no name-only branch, so the stored value is always the code plus the shown text.
		/// </summary>
		private void Listbox_32_MouseUp(object sender, MouseEventArgs e)
		{
			if (false == this.Listbox_32.Items.Count.Equals(0))
			{
				if (false == this.Listbox_32.SelectedItems.Count.Equals(0))
				{
					this.data1[7] = this.quick_code[Listbox_32.SelectedIndex] + "," + Listbox_32.SelectedItem.ToString();
					if ("" == this.data1[6]) this.data1[6] = this.quick_code[Listbox_32.SelectedIndex] + "," + Listbox_32.SelectedItem.ToString();
					this.Textbox_32.Text = this.Listbox_32.SelectedItem.ToString();
					if ("" == this.data1[6]) this.Textbox_31.Text = this.Listbox_32.SelectedItem.ToString();
					if (true == this.Listbox_32.Visible)  this.Listbox_32.Visible = false;
					this.Textbox_32.Focus();
				}
			}
		}
		private void Listbox_32_SelectedValueChanged(object sender, EventArgs e)
		{
			if (false == this.Listbox_32.SelectedIndex.Equals(-1))
			{
				this.Textbox_32.Text = this.Listbox_32.SelectedItem.ToString();
				this.Textbox_32.SelectAll();
			}
		}
		private void Listbox_32_KeyUp(object sender, KeyEventArgs e)
		{
			if (false == this.Listbox_32.SelectedIndex.Equals(-1))
			{
				if (e.KeyCode == Keys.Return)
				{
					if (false == this.Listbox_32.SelectedItems.Count.Equals(0))
					{
						this.data1[7] = this.quick_code[Listbox_32.SelectedIndex] + "," + Listbox_32.SelectedItem.ToString();
						if ("" == this.data1[6]) this.data1[6] = this.quick_code[Listbox_32.SelectedIndex] + "," + Listbox_32.SelectedItem.ToString();
						this.Textbox_32.Text = this.Listbox_32.SelectedItem.ToString();
						if ("" == this.data1[6]) this.Textbox_31.Text = this.Listbox_32.SelectedItem.ToString();
						this.Listbox_32.Visible = false;
						// Enter in row 3's list confirms and moves focus to Textbox_41 in row 4.
						this.Textbox_41.Focus();
					}
				}
				else if (e.KeyCode == Keys.Up && this.Listbox_32.SelectedItem == this.Listbox_32.Items[0])
				{
					this.Textbox_32.Focus();
					this.Textbox_32.SelectAll();
				}
			}
			else
			{
				this.Textbox_32.Focus();
				this.Listbox_32.Visible = false;
			}
		}
		private void Listbox_32_Leave(object sender, EventArgs e)
		{
			if (false == this.Textbox_32.Focused) this.Listbox_32.Visible = false;
		}

		private void Textbox_32_Leave(object sender, EventArgs e)
		{
			if (false == this.Listbox_32.Focused)
			{
				if (true == this.Listbox_32.Visible) this.Listbox_32.Visible = false;
			}
		}
		/// <summary>
		/// Row 3 handles only PR, UR and "OF…". Unlike rows 1 and 2, F12 here calls the picker
		/// without closing the dropdown first.
		/// </summary>
		private void Textbox_32_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ProcessKey) return;
			try
			{
				if (this.where_name[3] == "PR" || this.where_name[3] == "UR" || this.where_name[3].Substring(0, 2) == "OF")
				{
					if (e.KeyCode == Keys.Up)
					{
						if (true == this.Listbox_32.Visible)
						{
							this.Listbox_32.Focus();
							if (false == this.Listbox_32.Items.Count.Equals(0)) this.Listbox_32.SelectedItem = this.Listbox_32.Items[0];
						}
					}
					else if (e.KeyCode == Keys.Down)
					{
						this.Listbox_32.Focus();
						if (false == this.Listbox_32.Items.Count.Equals(0)) this.Listbox_32.SelectedItem = this.Listbox_32.Items[0];
					}
					else if (e.KeyCode == Keys.F12)
					{
						Button_32_Click(new object(), new EventArgs());
					}
					else if (e.KeyCode == Keys.Return)
					{
						this.Listbox_32.Visible = false;
						this.Textbox_41.Focus();
					}
					else
					{
						try
						{
							this.Listbox_32.Items.Clear();
							if ("" != this.Textbox_32.Text.Trim())
							{
								DataTable dt = new DataTable("aaa");
								if (this.where_name[3] == "PR") dt = Dbconn.quick_search_product_1(this.Textbox_32.Text);
								else if (this.where_name[3] == "UR") dt = Dbconn.quick_search_user(this.Textbox_32.Text);
								else if (this.where_name[3].Substring(0, 2) == "OF") dt = Dbconn.quick_search_office(this.Textbox_32.Text, this.where_name[3].Substring(2, 1), 0);
								if (false == dt.Rows.Count.Equals(0))
								{
									// Only quick_num and quick_code are rebuilt here, because rows
									// 3 and 4 read only quick_code.
									this.quick_num = new int[dt.Rows.Count];
									this.quick_code = new string[dt.Rows.Count];
									for (int i = 0; i < dt.Rows.Count; i++)
									{
										this.quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString().Trim());
										this.quick_code[i] = dt.Rows[i]["code"].ToString();
										if (this.where_name[3] == "PR")
											this.Listbox_32.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
										else
											this.Listbox_32.Items.Add(dt.Rows[i]["name"]);
									}
								}
								this.Listbox_32.Visible = true;
							}
							else
							{
								if (true == this.Listbox_32.Visible)
									this.Listbox_32.Visible = false;
							}
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
				}
				else
				{
					// Other kinds open row 3's full picker on Enter.
					if (e.KeyCode == Keys.Return) Button_32_Click(sender, e);
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Click pick for row 4. It fills data1[9], and data1[8] while that is still empty, and
		/// keeps focus on Textbox_42.
		/// </summary>
		private void Listbox_42_MouseUp(object sender, MouseEventArgs e)
		{
			if (false == this.Listbox_42.Items.Count.Equals(0))
			{
				if (false == this.Listbox_42.SelectedItems.Count.Equals(0))
				{
					this.data1[9] = this.quick_code[Listbox_42.SelectedIndex] + "," + Listbox_42.SelectedItem.ToString();
					if ("" == this.data1[8]) this.data1[8] = this.quick_code[Listbox_42.SelectedIndex] + "," + Listbox_42.SelectedItem.ToString();
					this.Textbox_42.Text = this.Listbox_42.SelectedItem.ToString();
					if ("" == this.data1[8]) this.Textbox_41.Text = this.Listbox_42.SelectedItem.ToString();
					if (true == this.Listbox_42.Visible)  this.Listbox_42.Visible = false;
					this.Textbox_42.Focus();
				}
			}
		}
		private void Listbox_42_SelectedValueChanged(object sender, EventArgs e)
		{
			if (false == this.Listbox_42.SelectedIndex.Equals(-1))
			{
				this.Textbox_42.Text = this.Listbox_42.SelectedItem.ToString();
				this.Textbox_42.SelectAll();
			}
		}
		private void Listbox_42_KeyUp(object sender, KeyEventArgs e)
		{
			if (false == this.Listbox_42.SelectedIndex.Equals(-1))
			{
				if (e.KeyCode == Keys.Return)
				{
					if (false == this.Listbox_42.SelectedItems.Count.Equals(0))
					{
						this.data1[9] = this.quick_code[Listbox_42.SelectedIndex] + "," + Listbox_42.SelectedItem.ToString();
						if ("" == this.data1[8]) this.data1[8] = this.quick_code[Listbox_42.SelectedIndex] + "," + Listbox_42.SelectedItem.ToString();
						this.Textbox_42.Text = this.Listbox_42.SelectedItem.ToString();
						if ("" == this.data1[8]) this.Textbox_41.Text = this.Listbox_42.SelectedItem.ToString();
						this.Listbox_42.Visible = false;
						// Row 4 is the last row, so confirming with Enter moves focus to the
						// search button.
						this.Button_1_search.Focus();
					}
				}
				else if (e.KeyCode == Keys.Up && this.Listbox_42.SelectedItem == this.Listbox_42.Items[0])
				{
					this.Textbox_42.Focus();
					this.Textbox_42.SelectAll();
				}
			}
			else
			{
				this.Textbox_42.Focus();
				this.Listbox_42.Visible = false;
			}
		}
		private void Listbox_42_Leave(object sender, EventArgs e)
		{
			if (false == this.Textbox_42.Focused)
				this.Listbox_42.Visible = false;
		}

		private void Textbox_42_Leave(object sender, EventArgs e)
		{
			if (false == this.Listbox_42.Focused)
			{
				if (true == this.Listbox_42.Visible) this.Listbox_42.Visible = false;
			}
		}
		/// <summary>
		/// Row 4's driver follows the row 3 rules. Enter, or a pick, moves focus to
		/// Button_1_search, so Enter can then start the search.
		/// </summary>
		private void Textbox_42_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ProcessKey) return;
			try
			{
				if (this.where_name[4] == "PR" || this.where_name[4] == "UR" || this.where_name[4].Substring(0, 2) == "OF")
				{
					if (e.KeyCode == Keys.Up)
					{
						if (true == this.Listbox_42.Visible)
						{
							this.Listbox_42.Focus();
							if (false == this.Listbox_42.Items.Count.Equals(0))
								this.Listbox_42.SelectedItem = this.Listbox_42.Items[0];
						}
					}
					else if (e.KeyCode == Keys.Down)
					{
						this.Listbox_42.Focus();
						if (false == this.Listbox_42.Items.Count.Equals(0)) this.Listbox_42.SelectedItem = this.Listbox_42.Items[0];
					}
					else if (e.KeyCode == Keys.F12)
					{
						Button_42_Click(new object(), new EventArgs());
					}
					else if (e.KeyCode == Keys.Return)
					{
						this.Listbox_42.Visible = false;
						// Enter with no pick keeps the typed text and moves to the search button.
						this.Button_1_search.Focus();
					}
					else
					{
						try
						{
							this.Listbox_42.Items.Clear();
							if ("" != this.Textbox_42.Text.Trim())
							{
								DataTable dt = new DataTable("aaa");
								if (this.where_name[4] == "PR") dt = Dbconn.quick_search_product_1(this.Textbox_42.Text);
								else if (this.where_name[4] == "UR") dt = Dbconn.quick_search_user(this.Textbox_42.Text);
								else if (this.where_name[4].Substring(0, 2) == "OF") dt = Dbconn.quick_search_office(this.Textbox_42.Text, this.where_name[4].Substring(2, 1), 0);
								if (false == dt.Rows.Count.Equals(0))
								{
									this.quick_num = new int[dt.Rows.Count];
									this.quick_code = new string[dt.Rows.Count];
									for (int i = 0; i < dt.Rows.Count; i++)
									{
										this.quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString().Trim());
										this.quick_code[i] = dt.Rows[i]["code"].ToString();
										if (this.where_name[4] == "PR")
											this.Listbox_42.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
										else
											this.Listbox_42.Items.Add(dt.Rows[i]["name"]);
									}
								}
								this.Listbox_42.Visible = true;
							}
							else
							{
								if (true == this.Listbox_42.Visible) this.Listbox_42.Visible = false;
							}
						}
						catch (Exception ex)
						{
							exception(ex.ToString());
						}
					}
				}
				else
				{
					if (e.KeyCode == Keys.Return) Button_42_Click(sender, e);
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		#endregion //Listbox 이벤트

		#region 기타 이벤트
		/// <summary>
		/// Passes the four values unchanged to Main.diagram_show_link.
		/// </summary>
		public void diagram_show(string name, string date, string text, string data1)
		{
			Main.diagram_show_link(name, date, text, data1);
		}

		private void Datetime_start_KeyUp(object sender, KeyEventArgs e)
		{
			try {
				// On F12, it sends a window message with fixed parameters to the handle of the
				// picker that raised the event.
				if (e.KeyCode == Keys.F12) SendMessage(((DateTimePicker)sender).Handle, 0x100, 115, 4063233);
			}
			catch (Exception ex) {
				exception(ex.ToString());
			};
		}
		/// <summary>
		/// Quick search over the last month. It runs only while the button is visible and the main
		/// search is enabled, which row 1's pick or the F12 path turns on.
		/// </summary>
		private void Button_quick_Click(object sender, EventArgs e)
		{
			if (true == this.Button_quick.Visible && true == this.Button_1_search.Enabled)
			{
				this.Datetime_end.DateTime = DateTime.Now;
				// The start is one calendar month before the end. AddMonths clamps the day, so an
				// end of 31 March gives a start of 28 or 29 February.
				this.Datetime_start.DateTime = this.Datetime_end.DateTime.AddMonths(-1);
				// It reuses the normal search handler, so the quick search and the normal search
				// share the same query logic.
				Button_1_search_Click(sender, e);
			}
		}
		#endregion //기타 이벤트

		#region 인쇄_함수_부분
		/// <summary>
		/// Prints or previews the main grid, with a rich-text report header and a page header and
		/// footer.
		/// </summary>
		private void print_go()
		{
			// With no data loaded, or zero rows, nothing is printed.
			if (null == dt) return;
			if (dt.Rows.Count.Equals(0)) return;

			// The previous document is cleared before the grid is attached, so settings from an
			// earlier print do not carry over.
			printLink.ClearDocument();
			printLink.Component = gridMain;

			// The header and footer text come from the first row of the "final2" table. That table
			// must exist and hold at least one row.
			DataRow r1 = this.Ds_print.Tables["final2"].Rows[0];
			RichTextBox rt = new RichTextBox();
			// The RTF wrapper sets up a single font and a small type size. Placeholder words are
			// added only for fields that are non-empty, joined by \par paragraph breaks.
			string te = "{\\rtf1\\ansi\\ansicpg949\\deff0\\deflang1033\\deflangfe1042"
					+ "{\\fonttbl{\\f0\\fnil\\fcharset129 \\\'b1\\\'bc\\\'b8\\\'b2;}}"
						+ "\\viewkind4\\uc1\\pard\\lang1042\\f0\\fs18 ";
			if (false == r1["second"].ToString().Equals("")) te += "second ";
			if (false == r1["third"].ToString().Equals("")) te += " \\par third";
			if (false == r1["fourth"].ToString().Equals("")) te += " \\par fourth";
			if (false == r1["fiveth"].ToString().Equals("")) te += " \\par fiveth ";
			te += "}";
			rt.Rtf = te;
			// The real values go in through the plain Text property, not the RTF string, so RTF
			// control characters in the data need no escaping.
			rt.Text = rt.Text.Replace("second", r1["second"].ToString());
			rt.Text = rt.Text.Replace("third", r1["third"].ToString());
			rt.Text = rt.Text.Replace("fourth", r1["fourth"].ToString());
			rt.Text = rt.Text.Replace("fiveth", r1["fiveth"].ToString());
			// The finished RTF becomes the report header printed above the grid.
			printLink.RtfReportHeader = rt.Rtf;
			// Page header: the form title on the left, blank in the middle, today's date on the
			// right. Page footer: the page counter, blank, and the seven and nine fields joined by
			// a comma, all aligned far.
			printLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
				new DevExpress.XtraPrinting.PageHeaderArea(new string[] { this.Text, "", SelvaLin_Common.GetDate(DateTime.Now, "day") }, new Font("Tahoma", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Center),
				new DevExpress.XtraPrinting.PageFooterArea(new string[] { "\r\n[Page # of Pages #]", "", "\r\n" + r1["seven"].ToString() + ", " + r1["nine"].ToString() }, new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Far));

			// When preview is set, a modal Print_diagram window opens over printProduct. Otherwise
			// the print dialog opens directly.
			if (true == this.preview) new Print_diagram(this.printProduct, this.Text, false).ShowDialog(this);
			else this.printProduct.PrintDlg();
		}
	}
		#endregion //인쇄_함수_부분
}
