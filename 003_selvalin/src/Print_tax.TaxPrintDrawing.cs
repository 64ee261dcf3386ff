using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace selvalin
{
    public partial class Print_tax : XtraFormExtendtion
    {
        // The invoice layouts. Each draws two copies of the form on one A4 sheet, 148 mm apart, in
        // millimetres from mar_l/mar_t: the supplier's copy in red, the receiver's in blue. The
        // data come from the print DataSet: "other" (date, number), "users" (s* supplier, c*
        // receiver, stamp) and "datas1" (totals, 영수/청구, memo, four item slots).

        /// <summary>세금계산서 (and 세금계산서2, the 계산서 printed on the same form).</summary>
        private void tax_print(Graphics g)
        {
            string title = type == "세금계산서2" ? "계   산   서" : "세 금 계 산 서";
            tax_copy(g, mar_t, true, true, false, title);
            tax_copy(g, mar_t + 148, false, true, false, title);
        }

        /// <summary>세금계산서3: the 계산서 on its own form, which has no tax column.</summary>
        private void tax_3_print(Graphics g)
        {
            tax_copy(g, mar_t, true, false, false, "계   산   서");
            tax_copy(g, mar_t + 148, false, false, false, "계   산   서");
        }

        /// <summary>The '스피드경영' form: the receiver's copy on top, the supplier's below.</summary>
        private void tax_spd_print(Graphics g)
        {
            tax_copy(g, mar_t, false, true, false, "세 금 계 산 서");
            tax_copy(g, mar_t + 148, true, true, false, "세 금 계 산 서");
        }

        /// <summary>The '얼마에요' form: the amounts written one digit a cell, with the count of blank cells.</summary>
        private void tax_money_print(Graphics g)
        {
            tax_copy(g, mar_t, true, true, true, "세 금 계 산 서");
            tax_copy(g, mar_t + 148, false, true, true, "세 금 계 산 서");
        }

        /// <summary>
        /// One copy of the invoice at top. The form (lines and captions) is left out when printing
        /// with taxtool "True" (paper with the form printed on it); the supplier's data only print
        /// with taxuser "True", the number only with taxnumber "True".
        /// </summary>
        private void tax_copy(Graphics g, float top, bool supplier, bool with_tax, bool money, string title)
        {
            Pen pn = supplier ? pn_red : pn_blue;
            Pen pn2 = supplier ? pn2_red : pn2_blue;
            Brush bc = supplier ? br_red : br_blue;
            float x = mar_l;
            float y = top;
            // Column edges of the amount band and of the item lines.
            float a_supply = money ? 41.5f : 31.5f;
            float a_tax = with_tax ? 91.5f : 136.5f;
            float i_tax = with_tax ? 157.5f : 177.5f;
            // The form is 190 mm wide: drawn at 93 % from its corner, it fits A4 beside the default
            // 25 mm left margin.
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(x * 0.07f, y * 0.07f);
            g.ScaleTransform(0.93f, 0.93f);
            try
            {
                if (dt_config.Rows[0]["taxtool"].ToString() != "True" || !is_printing)
                {
                    g.DrawRectangle(pn2, x + 1.5f, y, 190f, 100f);
                    tax_cell(g, title, ft_large, bc, x + 1.5f, y + 0.5f, 120f, 8f);
                    tax_cell(g, supplier ? "(공급자 보관용)" : "(공급받는자 보관용)", ft_9, bc, x + 1.5f, y + 8.5f, 120f, 5f);
                    g.DrawLine(pn, x + 121.5f, y, x + 121.5f, y + 14f);
                    g.DrawLine(pn, x + 121.5f, y + 7f, x + 191.5f, y + 7f);
                    g.DrawLine(pn, x + 139.5f, y, x + 139.5f, y + 14f);
                    tax_cell(g, "책 번 호", ft_8, bc, x + 121.5f, y, 18f, 7f);
                    tax_cell(g, "권", ft_8, bc, x + 160f, y, 8f, 7f);
                    tax_cell(g, "호", ft_8, bc, x + 183.5f, y, 8f, 7f);
                    tax_cell(g, "일련번호", ft_8, bc, x + 121.5f, y + 7f, 18f, 7f);
                    g.DrawLine(pn2, x + 1.5f, y + 14f, x + 191.5f, y + 14f);

                    // The two parties, side by side: the supplier from 1.5 mm, the receiver from 96.5 mm.
                    for (int p = 0; p < 2; p++)
                    {
                        float px = x + 1.5f + p * 95f;
                        g.DrawLine(pn2, px + 6f, y + 14f, px + 6f, y + 46f);
                        g.DrawLine(pn, px + 22f, y + 14f, px + 22f, y + 46f);
                        for (int r = 1; r < 4; r++) g.DrawLine(pn, px + 6f, y + 14f + r * 8f, px + 95f, y + 14f + r * 8f);
                        g.DrawLine(pn, px + 60.5f, y + 22f, px + 60.5f, y + 30f);
                        g.DrawLine(pn, px + 70.5f, y + 22f, px + 70.5f, y + 30f);
                        g.DrawLine(pn, px + 60.5f, y + 38f, px + 60.5f, y + 46f);
                        g.DrawLine(pn, px + 70.5f, y + 38f, px + 70.5f, y + 46f);
                        string side = p == 0 ? "공\n급\n자" : "공\n급\n받\n는\n자";
                        tax_cell(g, side, ft_8, bc, px, y + 14f, 6f, 32f);
                        tax_cell(g, "등록번호", ft_8, bc, px + 6f, y + 14f, 16f, 8f);
                        tax_cell(g, "상호\n(법인명)", ft_7, bc, px + 6f, y + 22f, 16f, 8f);
                        tax_cell(g, "성명", ft_8, bc, px + 60.5f, y + 22f, 10f, 8f);
                        tax_cell(g, "사업장\n주소", ft_7, bc, px + 6f, y + 30f, 16f, 8f);
                        tax_cell(g, "업태", ft_8, bc, px + 6f, y + 38f, 16f, 8f);
                        tax_cell(g, "종목", ft_8, bc, px + 60.5f, y + 38f, 10f, 8f);
                    }
                    tax_cell(g, "(인)", ft_7, bc, x + 88f, y + 22f, 8f, 8f);
                    g.DrawLine(pn2, x + 96.5f, y + 14f, x + 96.5f, y + 46f);

                    // The amount band: date, (blank cells,) supply, tax, memo.
                    g.DrawLine(pn2, x + 1.5f, y + 46f, x + 191.5f, y + 46f);
                    g.DrawLine(pn, x + 1.5f, y + 51f, x + 191.5f, y + 51f);
                    g.DrawLine(pn2, x + 1.5f, y + 58f, x + 191.5f, y + 58f);
                    foreach (float cx in new float[] { 13.5f, 22.5f, 31.5f, a_supply, a_tax, 136.5f })
                        g.DrawLine(pn, x + cx, y + 46f, x + cx, y + 58f);
                    tax_cell(g, "년", ft_8, bc, x + 1.5f, y + 46f, 12f, 5f);
                    tax_cell(g, "월", ft_8, bc, x + 13.5f, y + 46f, 9f, 5f);
                    tax_cell(g, "일", ft_8, bc, x + 22.5f, y + 46f, 9f, 5f);
                    if (money) tax_cell(g, "공란수", ft_7, bc, x + 31.5f, y + 46f, 10f, 5f);
                    tax_cell(g, "공 급 가 액", ft_8, bc, x + a_supply, y + 46f, a_tax - a_supply, 5f);
                    if (with_tax) tax_cell(g, "세    액", ft_8, bc, x + a_tax, y + 46f, 136.5f - a_tax, 5f);
                    tax_cell(g, "비    고", ft_8, bc, x + 136.5f, y + 46f, 55f, 5f);
                    if (money)
                    {
                        tax_digit_lines(g, pn, x + a_supply, y + 51f, a_tax - a_supply, 11);
                        if (with_tax) tax_digit_lines(g, pn, x + a_tax, y + 51f, 136.5f - a_tax, 10);
                    }

                    // The item lines.
                    for (int r = 1; r <= 4; r++) g.DrawLine(pn, x + 1.5f, y + 58f + r * 6f, x + 191.5f, y + 58f + r * 6f);
                    foreach (float cx in new float[] { 9.5f, 17.5f, 97.5f, 112.5f, 132.5f, i_tax, 177.5f })
                        g.DrawLine(pn, x + cx, y + 58f, x + cx, y + 88f);
                    tax_cell(g, "월", ft_8, bc, x + 1.5f, y + 58f, 8f, 6f);
                    tax_cell(g, "일", ft_8, bc, x + 9.5f, y + 58f, 8f, 6f);
                    tax_cell(g, "품          목     ·     규          격", ft_8, bc, x + 17.5f, y + 58f, 80f, 6f);
                    tax_cell(g, "수량", ft_8, bc, x + 97.5f, y + 58f, 15f, 6f);
                    tax_cell(g, "단가", ft_8, bc, x + 112.5f, y + 58f, 20f, 6f);
                    tax_cell(g, "공급가액", ft_8, bc, x + 132.5f, y + 58f, i_tax - 132.5f, 6f);
                    if (with_tax) tax_cell(g, "세액", ft_8, bc, x + 157.5f, y + 58f, 20f, 6f);
                    tax_cell(g, "비고", ft_8, bc, x + 177.5f, y + 58f, 14f, 6f);

                    // The totals: total, cash, cheque, bill, credit, then 이 금액을 영수/청구 함.
                    g.DrawLine(pn2, x + 1.5f, y + 88f, x + 191.5f, y + 88f);
                    g.DrawLine(pn, x + 1.5f, y + 93f, x + 166.5f, y + 93f);
                    string[] heads = { "합계금액", "현금", "수표", "어음", "외상미수금" };
                    for (int c = 0; c < heads.Length; c++)
                    {
                        tax_cell(g, heads[c], ft_8, bc, x + 1.5f + c * 33f, y + 88f, 33f, 5f);
                        g.DrawLine(pn, x + 34.5f + c * 33f, y + 88f, x + 34.5f + c * 33f, y + 100f);
                    }
                    tax_cell(g, "이 금액을", ft_8, bc, x + 166.5f, y + 88f, 12f, 12f);
                    tax_cell(g, "함", ft_8, bc, x + 185.5f, y + 88f, 6f, 12f);
                }

                // The data.
                DataRow dr = printData.Tables["other"].Rows[0];
                tax_cell(g, dr["year"].ToString(), ft_9_n, br, x + 1.5f, y + 51f, 12f, 7f);
                tax_cell(g, dr["month"].ToString(), ft_9_n, br, x + 13.5f, y + 51f, 9f, 7f);
                tax_cell(g, dr["day"].ToString(), ft_9_n, br, x + 22.5f, y + 51f, 9f, 7f);
                if (dt_config.Rows[0]["taxnumber"].ToString() == "True")
                    tax_cell(g, dr["tran_number"].ToString(), ft_9_n, br, x + 139.5f, y + 7f, 52f, 7f);

                dr = printData.Tables["users"].Rows[0];
                if (dt_config.Rows[0]["taxuser"].ToString() == "True")
                {
                    tax_party(g, dr, "s", x + 1.5f, y);
                    try
                    {
                        if (dr["stamp"].ToString() != "")
                        {
                            byte[] buffer = (byte[])dr["stamp"];
                            Image image = Image.FromStream(new MemoryStream(buffer));
                            g.DrawImage(new Bitmap(image), x + 86f, y + 21f, 10f, 10f);
                        }
                    }
                    catch
                    {
                    }
                }
                tax_party(g, dr, "c", x + 96.5f, y);

                dr = printData.Tables["datas1"].Rows[0];
                string supply = decom(dr["sum_supply"].ToString());
                string tax = decom(dr["sum_tex"].ToString());
                if (money)
                {
                    tax_cell(g, (11 - supply.Split('.')[0].Length).ToString(), ft_9_n, br, x + 31.5f, y + 51f, 10f, 7f);
                    tax_digits(g, supply, x + a_supply, y + 51f, a_tax - a_supply, 11);
                    if (with_tax) tax_digits(g, tax, x + a_tax, y + 51f, 136.5f - a_tax, 10);
                }
                else
                {
                    tax_text(g, com(supply), ft_9_n, br, x + a_tax - 1f, y + 51f, 7f, sf_right);
                    if (with_tax) tax_text(g, com(tax), ft_9_n, br, x + 135.5f, y + 51f, 7f, sf_right);
                }
                tax_text(g, dr["memos"].ToString(), ft_8, br, x + 137.5f, y + 51f, 7f, sf_left);

                for (int i = 0; i < 4; i++)
                {
                    float ly = y + 64f + i * 6f;
                    tax_cell(g, dr["month_" + i].ToString(), ft_9_n, br, x + 1.5f, ly, 8f, 6f);
                    tax_cell(g, dr["day_" + i].ToString(), ft_9_n, br, x + 9.5f, ly, 8f, 6f);
                    tax_text(g, dr["product_" + i].ToString(), ft_8, br, x + 18.5f, ly, 6f, sf_left);
                    tax_text(g, dr["unit_" + i].ToString(), ft_8, br, x + 111.5f, ly, 6f, sf_right);
                    tax_text(g, dr["price_" + i].ToString(), ft_8, br, x + 131.5f, ly, 6f, sf_right);
                    tax_text(g, com(decom(dr["supply_" + i].ToString())), ft_8, br, x + i_tax - 1f, ly, 6f, sf_right);
                    if (with_tax) tax_text(g, com(decom(dr["tax_" + i].ToString())), ft_8, br, x + 176.5f, ly, 6f, sf_right);
                }

                tax_text(g, com(decom(dr["tex_total"].ToString())), ft_9_n, br, x + 33.5f, y + 93f, 7f, sf_right);
                tax_cell(g, dr["etc"].ToString(), ft_9, br, x + 178.5f, y + 88f, 7f, 12f);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            g.Restore(state);
        }

        /// <summary>Text centred in the cell at (cx, cy) of size w x h.</summary>
        private void tax_cell(Graphics g, string text, Font font, Brush brush, float cx, float cy, float w, float h)
        {
            tax_text(g, text, font, brush, cx + w / 2f, cy, h, sf);
        }

        /// <summary>Text set at x as format aligns it (sf centre, sf_left, sf_right), centred in the row from cy of height h.</summary>
        private void tax_text(Graphics g, string text, Font font, Brush brush, float x, float cy, float h, StringFormat format)
        {
            g.DrawString(text, font, brush, new PointF(x, cy + (h - font.GetHeight(g) * text.Split('\n').Length) / 2f), format);
        }

        /// <summary>A party's four rows: number, name and representative, address, business type and item.</summary>
        private void tax_party(Graphics g, DataRow dr, string side, float px, float y)
        {
            tax_cell(g, dr[side + "number"].ToString(), ft_11_b, br, px + 22f, y + 14f, 73f, 8f);
            tax_cell(g, dr[side + "names"].ToString(), ft_8, br, px + 22f, y + 22f, 38.5f, 8f);
            tax_cell(g, dr[side + "name"].ToString(), ft_8, br, px + 70.5f, y + 22f, 17f, 8f);
            tax_text(g, dr[side + "address"].ToString(), ft_8, br, px + 23f, y + 30f, 8f, sf_left);
            tax_cell(g, dr[side + "option1"].ToString(), ft_8, br, px + 22f, y + 38f, 38.5f, 8f);
            tax_cell(g, dr[side + "option2"].ToString(), ft_8, br, px + 70.5f, y + 38f, 24.5f, 8f);
        }

        /// <summary>The cell lines of an amount written one digit a cell.</summary>
        private void tax_digit_lines(Graphics g, Pen pn, float cx, float cy, float w, int cells)
        {
            for (int c = 1; c < cells; c++)
                g.DrawLine(pn, cx + c * w / cells, cy, cx + c * w / cells, cy + 7f);
        }

        /// <summary>The whole part of an amount, one digit a cell from the right (a minus sign takes the cell before).</summary>
        private void tax_digits(Graphics g, string amount, float cx, float cy, float w, int cells)
        {
            string digits = amount.Split('.')[0];
            for (int c = 0; c < digits.Length && c < cells; c++)
                tax_cell(g, digits.Substring(digits.Length - 1 - c, 1), ft_9_n, br, cx + (cells - 1 - c) * w / cells, cy, w / cells, 7f);
        }
    }
}
