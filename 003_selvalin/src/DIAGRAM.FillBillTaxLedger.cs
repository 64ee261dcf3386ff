/*
 * Runs the statistics reports of the DIAGRAM form: a search click checks and completes the range
 * inputs, then calls the fill method that matches type_sub. Each fill method shown here does the
 * same three steps. First it queries one of the Dbconn2, Dbconn3 or Dbconn5 helpers and stores the
 * result in this.dt. Then it calls Fill_data. Last, it calls All_statement_dataset with a report
 * key that equals the case label that dispatched it. The click handler shares the data1 array, the
 * text box pairs and the Main.running flag with these methods. Errors inside a fill method are
 * caught there and passed to this.exception, so the handler always reaches its cleanup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

namespace selvalin
{
    public partial class DIAGRAM : XtraFormExtendtion
    {
        /// <summary>
        /// Builds the payment_08 report. The query takes the date range, the data1[2]..data1[3]
        /// bound pair and the Combobox_2 index as text. The statement gets the Textbox_11/12 pair
        /// in slots one and two, a fixed label in slot nine and the combo's item text in slot ten.
        /// </summary>
        void fill_bill_expire_price()
        {
            try
            {
                // ToString("u") gives the pattern yyyy-MM-dd HH:mm:ssZ, and Substring(0, 10) keeps
                // only its first ten characters, the yyyy-MM-dd date. The query therefore gets
                // whole-day bounds with no time part, and the picked value is not converted
                // between time zones. SelectedIndex is sent as text, so it becomes "-1" when
                // nothing is selected.
                this.dt = Dbconn2.Db_bill_expire_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    Combobox_2.SelectedIndex.ToString()
                );

                // 화면 Setting
                Fill_data();

                // SelectedItem is null when no combo entry is chosen. Calling ToString on it then
                // throws, and the catch below reports the error after dt and the grid have already
                // been refreshed, so the statement step is the only one lost.
                this.All_statement_dataset
                (
                    "payment_08",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                   "어음종류",
                    Combobox_2.SelectedItem.ToString(),
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                // A failure in the query, in Fill_data or in the statement call turns into text
                // for this.exception. The steps after the failing one are skipped, and the
                // exception never reaches Button_1_search_Click. Every fill method below ends with
                // this same catch.
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the payment_07 report through Dbconn2. It has no combo filter: the query gets
        /// only the date range and the data1[2]..data1[3] pair. The statement gets Textbox_11 and
        /// Textbox_12 in slots one and two, and every other slot is an empty string.
        /// </summary>
        void fill_billcollect_office_price()
        {
            try
            {
                // data1[2] and data1[3] are never both one-sided empty here, because the search
                // handler copies a lone filled bound into its empty partner before dispatching. A
                // single value therefore arrives as an equal lower and upper bound.
                this.dt = Dbconn2.Db_billcollector_office_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "payment_07",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the payment_06 report. It has the same argument layout as
        /// fill_billcollect_office_price, and only the Dbconn2 query and the report key differ.
        /// Keeping the two methods' slot layouts in step means checking both methods when one
        /// changes.
        /// </summary>
        void fill_billpayment_office_price()
        {
            try
            {
                this.dt = Dbconn2.Db_billpayment_office_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "payment_06",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the bussiness_01 report from Dbconn3. The query takes the same date range and
        /// data1[2..3] pair as the payment reports, but the statement receives Textbox_11 and
        /// Textbox_12 in slots five and six, not one and two. Which slot a box fills depends on the
        /// report, not on the box.
        /// </summary>
        void fill_users_sale()
        {
            try
            {
                // 영업원별 매출통계
                this.dt = Dbconn3.Db_users_sale_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                // Slots one to four are empty strings and not skipped parameters. All thirteen
                // arguments are positional, so moving a value by one slot changes which field of
                // the statement it lands in.
                this.All_statement_dataset
                (
                    "bussiness_01",
                    "",
                    "",
                    "",
                    "",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the bussiness_02 report from two bound pairs. The query gets data1[2..3] and then
        /// data1[4..5], but the statement gets the Textbox_21/22 pair in slots one and two and the
        /// Textbox_11/12 pair in slots five and six, the reverse of the query order.
        /// </summary>
        void fill_users_sale_right()
        {
            try
            {
                // 영업원별 매출통계
                this.dt = Dbconn3.Db_users_sale_right_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                // The Textbox_21/22 texts here match data1[4..5] after the search handler has
                // mirrored any one-sided entry. When both boxes were left empty, both query bounds
                // and both slots stay empty.
                this.All_statement_dataset
                (
                    "bussiness_02",
                    Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                    "",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the stock_08 report. It follows the combo pattern of fill_bill_expire_price: the
        /// Combobox_2 index goes to the query, and a fixed label and the item text go to slots nine
        /// and ten. The Textbox_11/12 pair sits in slots three and four instead of one and two.
        /// </summary>
        void fill_product_status()
        {
            try
            {
                this.dt = Dbconn3.Db_product_status
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                   Combobox_2.SelectedIndex.ToString()
                );

                // 화면 Setting
                Fill_data();

                // When nothing is selected in Combobox_2, the query receives "-1" and succeeds,
                // but SelectedItem.ToString() then throws. The error goes to this.exception after
                // the grid has already been filled.
                this.All_statement_dataset
                (
                    "stock_08",
                    "",
                    "",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                   "재고상태별",
                    Combobox_2.SelectedItem.ToString(),
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the price_04 report with the plain layout: the date range and the data1[2..3]
        /// pair go to Dbconn3, and Textbox_11/12 goes into the first two statement slots.
        /// </summary>
        void fill_office_margin()
        {
            try
            {
                // 거래처별 마진율 통계
                this.dt = Dbconn3.Db_office_margin_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "price_04",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the payment_05 report. The query layout is plain, but this is the only method
        /// here that puts the Textbox_11/12 pair into the last two statement slots, eleven and
        /// twelve, with slots one to ten empty.
        /// </summary>
        void fill_card_statement()
        {
            try
            {
                this.dt = Dbconn3.Db_card_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "payment_05",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    Textbox_11.Text,
                    Textbox_12.Text
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the cost_05 report. It does not use data1[2..3]. The query gets the Combobox_1
        /// index, the data1[4..5] pair and a start date that depends on how many comma-separated
        /// parts this.type holds.
        /// </summary>
        void fill_expense_earning()
        {
            try
            {
                // Split(',') on a string without a comma returns one element. For example, a type
                // value "a" takes this branch with the picked start date, and "a,b" splits into
                // two parts and takes the else branch.
                if (this.type.Split(',').Length == 1)
                {
                    this.dt = Dbconn3.Db_expense_earning
                    (
                        Datetime_start.DateTime.ToString("u").Substring(0, 10),
                        Datetime_end.DateTime.ToString("u").Substring(0, 10),
                        Combobox_1.SelectedIndex.ToString(),
                        data1[4],
                        data1[5]
                    );
                }
                else
                {
                    // AddMonths(-1) moves the start back one calendar month and clamps the day to
                    // the shorter month's length, so a start on the 31st lands on that earlier
                    // month's last day. The end date is not moved, so the range covers one extra
                    // month before the picked start.
                    this.dt = Dbconn3.Db_expense_earning
                    (
                        Datetime_start.DateTime.AddMonths(-1).ToString("u").Substring(0, 10),
                        Datetime_end.DateTime.ToString("u").Substring(0, 10),
                        Combobox_1.SelectedIndex.ToString(),
                        data1[4],
                        data1[5]
                    );
                }     
                // 화면 Setting
                Fill_data();

                // Slot one takes the Combobox_1 index as text, the same value the query received,
                // and slots two and three take the Textbox_21/22 pair that matches data1[4..5].
                this.All_statement_dataset
                (
                    "cost_05",
                    Combobox_1.SelectedIndex.ToString(),
                    Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the cost_04 report. It has the same branching as fill_expense_earning: the start
        /// date moves back one month when this.type contains a comma. It uses a different Dbconn3
        /// query and fills only slots one and two, with the Combobox_1 index and Textbox_21 text.
        /// </summary>
        void fill_expense_earning_total()
        {
            try
            {
                // The branches differ only in the start date. Changing the rule for this.type
                // means changing it in fill_expense_earning as well for the two reports to stay
                // consistent.
                if (this.type.Split(',').Length == 1)
                {
                    this.dt = Dbconn3.Db_expense_earning_total
                     (
                         Datetime_start.DateTime.ToString("u").Substring(0, 10),
                         Datetime_end.DateTime.ToString("u").Substring(0, 10),
                         Combobox_1.SelectedIndex.ToString(),
                         data1[4],
                         data1[5]
                     );
                }
                else
                {
                    this.dt = Dbconn3.Db_expense_earning_total
                     (
                         Datetime_start.DateTime.AddMonths(-1).ToString("u").Substring(0, 10),
                         Datetime_end.DateTime.ToString("u").Substring(0, 10),
                         Combobox_1.SelectedIndex.ToString(),
                         data1[4],
                         data1[5]
                     );
                }
                // 화면 Setting
                Fill_data();

                // Only Textbox_21 is passed, not its Textbox_22 partner, although the query
                // received both data1[4] and data1[5].
                this.All_statement_dataset
                (
                    "cost_04",
                    Combobox_1.SelectedIndex.ToString(),
                    Textbox_21.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the cost_01 report from the date range and the data1[2..3] pair.
        /// </summary>
        void fill_bond_debt_statement()
        {
            try
            {
                //채권,채무
                this.dt = Dbconn3.Db_bond_debt_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                // Slot one holds what clsCommon.Language_Hangul_Get returns for a fixed key, so
                // the Textbox_11/12 pair moves to slots two and three.
                this.All_statement_dataset
                (
                    "cost_01",
                    clsCommon.Language_Hangul_Get("BI"),
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the cost_02 report. It has the same arguments and statement layout as
        /// fill_bond_debt_statement, with only the Dbconn3 query and the report key changed.
        /// </summary>
        void fill_bon_debt_total()
        {
            try
            {
                this.dt = Dbconn3.Db_bond_debt_total
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "cost_02",
                    clsCommon.Language_Hangul_Get("BI"),
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the total_01 report. It looks like the other combo reports, but slot ten gets the
        /// Combobox_2 SelectedIndex as text instead of the SelectedItem text. This method therefore
        /// does not throw when nothing is selected; it sends "-1" to both the query and the
        /// statement.
        /// </summary>
        void fill_business_status()
        {
            try
            {
                // 영업원별 실적집계표
                this.dt = Dbconn3.Db_business_status
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    Combobox_2.SelectedIndex.ToString()
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "total_01",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "거래구분",
                    Combobox_2.SelectedIndex.ToString(),
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the cost_03 report from two bound pairs. The query gets data1[2..5] in order, and
        /// the statement gets Textbox_11/12 in slots one and two and Textbox_21/22 in slots five
        /// and six.
        /// </summary>
        void fill_detail_trans()
        {
            try
            {
                string test = "";
                // The loop walks every element of data1 and appends "[index] : value" lines into a
                // local string. For example, a three-element array gives three lines, starting
                // with "[0] : " followed by data1[0].
                for (int i = 0; i < data1.Length; i++)
                {
                    test = test + "[" + i + "] : " + data1[i] + "\n";
                }

                this.dt = Dbconn3.Db_detail_transe
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "cost_03",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the write_06 report. It uses no data1 values: the query gets the date range, the
        /// Combobox_1 index as text and the Combobox_2 index as an int.
        /// </summary>
        void fill_tax_sum()
        {
            try
            {
                // 세액처리
                this.dt = Dbconn3.Db_tax_sum
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    Combobox_1.SelectedIndex.ToString(),
                    Convert.ToInt32(Combobox_2.SelectedIndex.ToString())
                );

                // 화면 Setting
                Fill_data();

                // Slots nine and ten hold a fixed label and the Combobox_2 index, and slots eleven
                // and twelve hold a clsCommon.Language_Hangul_Get result and the Combobox_1 index.
                // Both combos are reported by index, so nothing here depends on SelectedItem.
                this.All_statement_dataset
                (
                    "write_06",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "세액처리",
                    Combobox_2.SelectedIndex.ToString(),
                   clsCommon.Language_Hangul_Get("거래구분"),
                    Combobox_1.SelectedIndex.ToString()
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the write_07 report with the plain layout: the date range and data1[2..3] go to
        /// Dbconn3, and Textbox_11/12 goes into slots one and two.
        /// </summary>
        void fill_tax_list()
        {
            try
            {
                // 세금계산서 내역
                this.dt = Dbconn3.Db_tax_list
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "write_07",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the report whose key is a Korean string, through Dbconn2. The query gets
        /// data1[2..5], and the statement gets the four boxes Textbox_11, 12, 21 and 22 in slots
        /// one to four, in the same order as the query.
        /// </summary>
        void fill_buysale_detail_detail()
        {
            try
            {
                this.dt = Dbconn2.Db_buysale_statement_detail
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                // This key must match the Korean case label in Button_1_search_Click character for
                // character, like every other key here.
                this.All_statement_dataset
                (
                    "매입매출명세서_상세",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the payment_04 report from Dbconn5. The query takes the date range and only
        /// data1[2].
        /// </summary>
        void fill_charge()
        {
            try
            {
                this.dt = Dbconn5.Db_bank_charge
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2]
                );

                // 화면 Setting
                Fill_data();

                // Textbox_11 fills both slots seven and eight because the query takes a single
                // value and not a pair. After the search handler's mirroring, that value equals
                // data1[3] anyway.
                this.All_statement_dataset
                (
                    "payment_04",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    Textbox_11.Text,
                    Textbox_11.Text,
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the bussiness_03 report. It has the same two-pair layout as
        /// fill_users_sale_right, with the query in data1[2..5] order and the statement with
        /// Textbox_21/22 first, through a Dbconn5 query instead of Dbconn3.
        /// </summary>
        void fill_users_office_sale_right()
        {
            try
            {
                this.dt = Dbconn5.Db_users_office_sale_right_statement
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "bussiness_03",
                    Textbox_21.Text,
                    Textbox_22.Text,
                     "",
                    "",
                     Textbox_11.Text,
                     Textbox_12.Text,
                     "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_06 report from the date range and data1[2..3]. The Textbox_11/12 pair
        /// goes in slots three and four, with the first two slots empty.
        /// </summary>
        void fill_product_sale_sum()
        {
            try
            {
                this.dt = Dbconn5.Db_fill_product_sale_sum
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_06",
                    "",
                    "",
                     Textbox_11.Text,
                    Textbox_12.Text,
                     "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_07 report. The query gets data1[2..5] in order, while the statement gets
        /// Textbox_21/22 in slots one and two and Textbox_11/12 in slots three and four.
        /// </summary>
        void fill_product_sale_sum2()
        {
            try
            {
                this.dt = Dbconn5.Db_fill_product_sale_sum2
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_07",
                    Textbox_21.Text,
                    Textbox_22.Text,
                     Textbox_11.Text,
                    Textbox_12.Text,
                     "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_08 report with the plain layout: the date range and data1[2..3] go to
        /// Dbconn5, and Textbox_11/12 goes into slots one and two.
        /// </summary>
        void fill_office_sale_sum2()
        {
            try
            {
                this.dt = Dbconn5.db_fill_office_sale_sum2
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_08",
                    Textbox_11.Text,
                    Textbox_12.Text,
                     "",
                    "",
                     "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_09 report. The query gets data1[2..5], and the statement gets
        /// Textbox_11, 12, 21 and 22 in slots one to four, in the same order as the query.
        /// </summary>
        void fill_office_sale_sum3()
        {
            try
            {
                this.dt = Dbconn5.db_fill_office_sale_sum3
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_09",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the price_02 report. It is one of the only two fill methods here that send no
        /// dates, so the date pickers have no effect. The query gets data1[2], data1[3] and then
        /// data1[0].
        /// </summary>
        void fill_office_product_price()
        {
            try
            {
                this.dt = Dbconn5.db_fill_office_product_price
                (
                    data1[2],
                    data1[3],
                    data1[0]
                );

                // 화면 Setting
                Fill_data();

                // Slots one and two hold the Textbox_01/02 pair, and Textbox_11 fills both slots
                // three and four. Textbox_12 is not passed, although data1[3] reached the query.
                this.All_statement_dataset
                (
                    "price_02",
                    Textbox_01.Text,
                    Textbox_02.Text,
                    Textbox_11.Text,
                    Textbox_11.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the price_03 report, also without dates. It takes the same three data1 values as
        /// fill_office_product_price but in a different order, data1[0] first. Swapping the order
        /// here would change what the Dbconn5 query receives.
        /// </summary>
        void fill_product_office_price()
        {
            try
            {
                this.dt = Dbconn5.db_fill_product_office_price
                (
                    data1[0],
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                // The statement mirrors price_02 with the boxes swapped: the Textbox_11/12 pair
                // goes in slots one and two, and Textbox_01 fills both slots three and four.
                this.All_statement_dataset
                (
                    "price_03",
                    Textbox_11.Text,
                    Textbox_12.Text,
                    Textbox_01.Text,
                    Textbox_01.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_10 report. The query takes the date range and only data1[2], so
        /// Textbox_11 fills both of the first two statement slots.
        /// </summary>
        void fil_office_ledger()
        {
            try
            {
                this.dt = Dbconn5.db_fil_office_ledger
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_10",
                    Textbox_11.Text,
                    Textbox_11.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Builds the sell_11 report. It has the same arguments and slots as fil_office_ledger,
        /// with only the Dbconn5 query and the report key changed.
        /// </summary>
        void fil_office_ledger_detail()
        {
            try
            {
                this.dt = Dbconn5.db_fil_office_ledger_detail
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "sell_11",
                    Textbox_11.Text,
                    Textbox_11.Text,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Despite the sale in its name, this method queries db_product_buy_sum2 and serves the
        /// buy_08 case. Its layout matches sell_07: the query gets data1[2..5], and the statement
        /// gets Textbox_21/22 first and Textbox_11/12 next.
        /// </summary>
        void fill_product_sale_sum3()
        {
            try
            {
                this.dt = Dbconn5.db_product_buy_sum2
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                    data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "buy_08",
                   Textbox_21.Text,
                    Textbox_22.Text,
                     Textbox_11.Text,
                    Textbox_12.Text,
                     "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Serves the buy_07 case through db_product_buy_total_sum. It has the sell_06 layout: the
        /// query gets the date range and data1[2..3], and Textbox_11/12 goes in slots three and
        /// four.
        /// </summary>
        void fill_product_sale_total_sum()
        {
            try
            {
                this.dt = Dbconn5.db_product_buy_total_sum
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "buy_07",
                    "",
                    "",
                     Textbox_11.Text,
                    Textbox_12.Text,
                    "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Serves the buy_10 case. It has the sell_09 layout: the query gets data1[2..5], and the
        /// statement gets Textbox_11, 12, 21 and 22 in slots one to four.
        /// </summary>
        void fill_office_sale_total_sum_detail()
        {
            try
            {
                this.dt = Dbconn5.db_office_sale_total_sum_detail
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3],
                   data1[4],
                    data1[5]
                );

                // 화면 Setting
                Fill_data();

                // The box order here follows the query's order, so slot three carries the text
                // that belongs to data1[4].
                this.All_statement_dataset
                (
                    "buy_10",
                    Textbox_11.Text,
                    Textbox_12.Text,
                       Textbox_21.Text,
                    Textbox_22.Text,
                    "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Serves the buy_09 case with the sell_08 layout: the query gets the date range and
        /// data1[2..3], and Textbox_11/12 goes into slots one and two.
        /// </summary>
        void fill_office_sale_total_sum()
        {
            try
            {
                this.dt = Dbconn5.db_office_sale_total_sum
                (
                    Datetime_start.DateTime.ToString("u").Substring(0, 10),
                    Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2],
                    data1[3]
                );

                // 화면 Setting
                Fill_data();

                this.All_statement_dataset
                (
                    "buy_09",
                    Textbox_11.Text,
                    Textbox_12.Text,
                     "",
                    "",
                     "",
                     "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                );
            }
            catch (Exception ec)
            {
                this.exception(ec.ToString());
            }
        }

        /// <summary>
        /// Search click handler. It completes half-filled range pairs, shows the wait panel, blocks
        /// repeat searches while one runs, dispatches on type_sub and restores the screen
        /// afterwards. It reads data1[0] to data1[9], so data1 must hold at least ten elements.
        /// </summary>
        void Button_1_search_Click(object sender, EventArgs e)
        {
            // While Main.running is true, the click does nothing at all. The flag is set before
            // dispatch and cleared only after the report finishes, so a second click during a
            // running search is ignored rather than queued.
            if (Main.running == false)
            {
                try
                {
                    // Each of the five data1 pairs, with its matching text box pair, is completed
                    // the same way: if one end is empty and the other is not, the empty end takes
                    // the filled value. For example, data1[0] "" and data1[1] "K" make both "K",
                    // and Textbox_01 takes Textbox_02's text.
                    if (data1[0] == "" && data1[1] != data1[0])
                    {
                        data1[0] = data1[1];
                        Textbox_01.Text = Textbox_02.Text;
                    }

                    // The reverse check runs after the first one, but it cannot undo it: after a
                    // copy both ends are equal, so the inequality fails. When both ends are empty,
                    // they are also equal, so neither check fires and the pair stays empty.
                    if (data1[1] == "" && data1[0] != data1[1])
                    {
                        data1[1] = data1[0];
                        Textbox_02.Text = Textbox_01.Text;
                    }

                    // This pair, data1[2..3] with Textbox_11/12, is the one most fill methods send
                    // to their query. Completing it here is why a single entered bound reaches the
                    // query as equal lower and upper bounds.
                    if (data1[2] == "" && data1[3] != data1[2])
                    {
                        data1[2] = data1[3];
                        Textbox_11.Text = Textbox_12.Text;
                    }

                    if (data1[3] == "" && data1[2] != data1[3])
                    {
                        data1[3] = data1[2];
                        Textbox_12.Text = Textbox_11.Text;
                    }

                    // The data1[4..5] pair, mirrored into Textbox_21/22, is used by the two-pair
                    // reports and by the cost_04 and cost_05 queries.
                    if (data1[4] == "" && data1[5] != data1[4])
                    {
                        data1[4] = data1[5];
                        Textbox_21.Text = Textbox_22.Text;
                    }

                    if (data1[5] == "" && data1[4] != data1[5])
                    {
                        data1[5] = data1[4];
                        Textbox_22.Text = Textbox_21.Text;
                    }

                    // The data1[6..9] pairs are completed like the others, although none of the
                    // fill methods in this part read them.
                    if (data1[6] == "" && data1[7] != data1[6])
                    {
                        data1[6] = data1[7];
                        Textbox_31.Text = Textbox_32.Text;
                    }

                    if (data1[7] == "" && data1[6] != data1[7])
                    {
                        data1[7] = data1[6];
                        Textbox_32.Text = Textbox_31.Text;
                    }

                    if (data1[8] == "" && data1[9] != data1[8])
                    {
                        data1[8] = data1[9];
                        Textbox_41.Text = Textbox_42.Text;
                    }

                    if (data1[9] == "" && data1[8] != data1[9])
                    {
                        data1[9] = data1[8];
                        Textbox_42.Text = Textbox_41.Text;
                    }
                    
                    // Centers a panel 280 pixels wide on the form. For a 1000-pixel form the left
                    // edge is (1000 - 280) / 2 = 360. Below 280 pixels the formula would go
                    // negative, for example -40 at 200 pixels, so the panel is pinned at x = 10
                    // instead. The vertical position is kept.
                    if (this.Size.Width < 280) Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
                    else Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);

                    Panel_wait.Show();
                    // The report runs synchronously on the UI thread. Refresh paints the panel
                    // now, before the thread blocks in the query; otherwise it would not appear
                    // until the work is done.
                    Panel_wait.Refresh();

                    // Setting the flag here, after the range completion and panel setup, marks the
                    // whole dispatch as busy. It is cleared at the end of the method whether or
                    // not a report failed.
                    Main.running = true;
                    this.Cursor = Cursors.WaitCursor;
                    gridMain.Cursor = Cursors.WaitCursor;

                    // type_sub must match a label exactly, including the Korean-text labels, for
                    // anything to load. With no default case, an unknown value runs no report, and
                    // the panel simply shows and hides again.
                    switch (type_sub)
                    {
                        case "sell_01":
                            this.fill_sale_detail();
                            break;
                        case "sell_02":
                            this.fill_office_sale_sum();
                            break;
                        case "sell_03":
                            this.fill_products_sale_sum();
                            break;
                        case "sell_04":
                            this.fill_sale_office_detail();
                            break;
                        case "sell_05":
                            this.fill_sale_office_detail_B();
                            break;
                        case "buy_01":
                            this.fill_buy_detail();
                            break;
                        case "buy_02":
                            this.fill_office_buy_sum();
                            break;
                        case "buy_03":
                            this.fill_products_buy_sum();
                            break;
                        case "buy_04":
                            this.fill_buy_office_detail();
                            break;
                        case "매입매출원장":
                            this.fill_buusale_total_detail();
                            break;
                        case "buy_05":
                            this.fill_buusale_date_detail();
                            break;
                        case "buy_06":
                            this.fill_buusale_office_detail();
                            break;
                        case "price_01":
                            this.fill_product_unit_price();
                            break;
                        case "stock_01":
                            this.fill_product_in_price();
                            break;
                        case "stock_02":
                            this.fill_in_product_sum();
                            break;
                        case "stock_03":
                            this.fill_product_output_price();
                            break;
                        case "stock_04":
                            this.fill_out_product_sum();
                            break;
                        case "stock_05":
                            this.fill_product_inout_price();
                            break;
                        case "stock_06":
                            this.fill_product_inout_price_dt();
                            break;
                        case "stock_07":
                            this.fill_prosuct_inout_sum();
                            break;
                        case "supply_01":       // 미수금 잔액
                            this.fill_collect_price();
                            break;
                        case "supply_02":
                            this.fill_collector_price();
                            break;
                        case "supply_03":
                            this.fill_payment_price();
                            break;
                        case "supply_04":
                            this.fill_paymentor_price();
                            break;
                        case "supply_05":
                            this.fill_collect_payment_present();
                            break;
                        case "supply_06":
                            this.fill_nright_ngive_sum();
                            break;
                        case "payment_01":
                            this.fill_cash_price();
                            break;
                        case "payment_02":
                            this.fill_bank_price();
                            break;
                        case "payment_03":
                            this.fill_bank_remain_price();
                            break;
                        case "payment_09":
                            this.fill_bill_depart_price();
                            break;
                        // Among the cases from payment_08 down to buy_09, each one dispatches to a
                        // fill method whose All_statement_dataset call passes the same string as
                        // its report key.
                        case "payment_08":
                            this.fill_bill_expire_price();
                            break;
                        case "payment_07":
                            this.fill_billcollect_office_price();
                            break;
                        case "payment_06":
                            this.fill_billpayment_office_price();
                            break;
                        case "bussiness_01":
                            this.fill_users_sale();
                            break;
                        case "bussiness_02":
                            this.fill_users_sale_right();
                            break;
                        case "stock_08":
                            this.fill_product_status();
                            break;
                        case "price_04":
                            this.fill_office_margin();
                            break;
                        case "payment_05":
                            this.fill_card_statement();
                            break;
                        case "cost_05":
                            this.fill_expense_earning();
                            break;
                        case "cost_04":
                            this.fill_expense_earning_total();
                            break;
                        case "cost_01":
                            this.fill_bond_debt_statement();
                            break;
                        case "cost_02":
                            this.fill_bon_debt_total();
                            break;
                        case "total_01":
                            this.fill_business_status();
                            break;
                        case "cost_03":
                            this.fill_detail_trans();
                            break;
                        case "write_06":
                            this.fill_tax_sum();
                            break;
                        case "write_07":
                            this.fill_tax_list();
                            break;
                        case "매입매출명세서_상세":
                            this.fill_buysale_detail_detail();
                            break;
                        case "payment_04":
                            this.fill_charge();
                            break;
                        case "sell_06":
                            this.fill_product_sale_sum();
                            break;
                        case "sell_08":
                            this.fill_office_sale_sum2();
                            break;
                        case "bussiness_03":
                            this.fill_users_office_sale_right();
                            break;
                        case "sell_07":
                            this.fill_product_sale_sum2();
                            break;
                        case "sell_09":
                            this.fill_office_sale_sum3();
                            break;
                        case "price_02":
                            this.fill_office_product_price();
                            break;
                        case "price_03":
                            this.fill_product_office_price();
                            break;
                        case "sell_10":
                            this.fil_office_ledger();
                            break;
                        case "sell_11":
                            this.fil_office_ledger_detail();
                            break;
                        case "buy_08":
                            this.fill_product_sale_sum3();
                            break;
                        case "buy_07":
                            this.fill_product_sale_total_sum();
                            break;
                        case "buy_10":
                            this.fill_office_sale_total_sum_detail();
                            break;
                        case "buy_09":
                            this.fill_office_sale_total_sum();
                            break;
                    }
                }
                catch (Exception ec)
                {
                    // The fill methods catch their own failures, so this catch mainly covers the
                    // steps before dispatch, such as the range copying and panel placement. It
                    // catches every Exception, so the cleanup below always runs.
                    this.exception(ec.ToString());
                }

                // Cleanup is outside the try so it runs on success and on a caught failure alike.
                // It hides the panel, restores both cursors and clears Main.running so the next
                // search click is accepted.
                Panel_wait.Hide();
                gridMain.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
                Main.running = false;
            }
        }
    }
}
