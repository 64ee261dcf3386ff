/*
 * Runs the tax-print preview window: the toolbar buttons zoom the Viewer in 0.1 steps, move the
 * zero-based StartPage within page_total, open print settings and print, and Esc and Ctrl+P act as
 * shortcuts. The string helpers group digits with commas, strip formatting, space out characters
 * and round, and failures are appended to an XML error log beside the executable.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
namespace selvalin
{
    public partial class Print_tax : XtraFormExtendtion
    {
#region "버튼"

private void Button_end_Click(System.Object sender, System.EventArgs e)
{
	this.Close();
}

private void Button_zoom_Click(System.Object sender, System.EventArgs e)
{
	Viewer.Zoom += 0.1d;
}

private void Button_far_Click(System.Object sender, System.EventArgs e)
{
	// Zoom only shrinks while above 0.1, so it cannot reach zero; at 0.15 one click leaves 0.05,
	// and further clicks do nothing.
	if (Viewer.Zoom > 0.1d)
		Viewer.Zoom -= 0.1d;
}

private void Button_first_Click(System.Object sender, System.EventArgs e)
{
	Viewer.StartPage = 0;
}

private void Button_pre_Click(System.Object sender, System.EventArgs e)
{
	// StartPage is zero-based, so page 0 shows a message instead of going below the first page;
	// every language branch shows the same English text.
	if (Viewer.StartPage == 0)
    {
        switch (clsCommon.LANGUAGE_TYPE.ToString())
        {
            case "English":
                MessageBox.Show("The first page.");
                break;
            case "Japan":

                MessageBox.Show("The first page.");
                break;
            case "China":
                MessageBox.Show("The first page.");
                break;
            case "Vietnam":
                MessageBox.Show("The first page.");
                break;
            case "Etc1":
                MessageBox.Show("The first page.");
                break;
            case "Etc2":
                MessageBox.Show("The first page.");
                break;
            default:
                MessageBox.Show("The first page.");
                break;

        }

    }
	else
    {
		Viewer.StartPage -= 1;
    }
}

private void Button_next_Click(System.Object sender, System.EventArgs e)
{
	// On the last page the zero-based index plus one equals page_total; with 5 pages that is
	// StartPage 4.
	if (Viewer.StartPage + 1 == page_total)
    {
        string Message = "The last page.";
        switch (clsCommon.LANGUAGE_TYPE.ToString())
        {
            case "English":
                MessageBox.Show(Message);
                break;
            case "Japan":

                MessageBox.Show(Message);
                break;
            case "China":
                MessageBox.Show(Message);
                break;
            case "Vietnam":
                MessageBox.Show(Message);
                break;
            case "Etc1":
                MessageBox.Show(Message);
                break;
            case "Etc2":
                MessageBox.Show(Message);
                break;
            default:
                MessageBox.Show(Message);
                break;

        }

    }
	else
    {
		Viewer.StartPage += 1;
    }
}

private void Button_last_Click(System.Object sender, System.EventArgs e)
{
	// With page_total 5 this jumps to index 4.
	Viewer.StartPage = page_total - 1;
}

private void Button_print_Click(System.Object sender, System.EventArgs e)
{
	// The form closes with DialogResult.Yes only when Print_go reports success, so the caller can
	// tell that printing happened.
	if (Print_go())
    {
		this.DialogResult = System.Windows.Forms.DialogResult.Yes;
		this.Close();
    }
}
#endregion

private string com(string str)
{
    string temp_str = "";
    try
    {
        // The lookbehind needs a digit before the insertion point, and the lookahead needs a whole
        // number of three-digit groups up to the end, so "1234567" becomes "1,234,567"; input
        // ending in a non-digit gets no commas.
        temp_str = System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
    }
    catch (Exception ex)
    {
        exception(ex.ToString());
        // On failure the error is logged and the input is returned unchanged.
        temp_str = str;
    }
    return temp_str;
}

private string decom(string str)
{
    string temp_str = "";

    try
    {
        // Keeps digits and dots, plus a leading minus sign, so "-1,234.5" becomes "-1234.5"; an
        // empty string gives "".
        for (int i = 0; i < str.Length; i++)
        {
            if (char.IsNumber(str, i))
            {
                temp_str += str.Substring(i, 1);
            }
            else if (str.Substring(i, 1) == ".")
                temp_str += str.Substring(i, 1);

            if (i == 0 && str.Substring(0, 1) == "-")
            {
                temp_str += str.Substring(i, 1);
            }
        }
    }
    catch
    {
        // If the scan throws, the fallback only removes commas.
        temp_str = str.Replace(",", "");
    }
    return temp_str;
}

private void TRADEPRINT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
{
    if (e.KeyCode == System.Windows.Forms.Keys.Escape)
    {
        this.Close();
        return;
    }
    if (e.Control)
    {
        if (e.KeyCode ==  Keys.P)
        {
            Button_print_Click(sender, e);
            return;
        }
    }

}

private string place(string str)
{
    string temp_str = "";
    
    // Each character is followed by three spaces and the trailing ones are trimmed, so "123" gives
    // "1   2   3".
    for (int i = 0; i < str.Length; i++)
    {
        temp_str = temp_str + str.Substring(i, 1) + "   ";
    }
    return temp_str.Trim();
}

/// <summary>
/// The result is inverted: true means the text is empty or holds a non-digit ("12a" or ""), and
/// false means all digits ("123"); a null string throws inside the try, is logged, and gives false.
/// </summary>
private bool num_check(string str)
{
    try
    {
        for (int i = 0; i < str.Length; i++)
        {
            if (!char.IsNumber(str, i))
            {
                return true;
            }
        }
        if (str == "") return true;
    }
    catch (Exception ex)
    {
        exception(ex.ToString());
    }
    return false;
}


private void Button_setting_Click(object sender, EventArgs e)
{
    PRINTSETTING printsetting1 = new PRINTSETTING(type, "");
    // Settings are re-applied and the preview redrawn only when the dialog returns OK.
    if (printsetting1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
        setting_basic22();

        Viewer.InvalidatePreview();
    }
}

public Int64 ConvertInt64(object aaa)
{
    Int64 retInt = (Int64)0;
    if (aaa == (object)"")
    {
        retInt = 0;
    }
    else
    {
        try
        {
            // Rounds half away from zero to a whole number before parsing, so "2.5" gives 3 and
            // "-2.5" gives -3; if that fails, the part before the first '.' is parsed instead.
            retInt = Convert.ToInt64(Roundup(aaa.ToString(), 0));
        }
        catch
        {
            retInt = Convert.ToInt64(aaa.ToString().Split('.')[0]);
        }
    }

    return retInt;
}

private string Roundup(string value, int digits)
{
    try
    {
    double dValue = Convert.ToDouble(value);
    int sign = Math.Sign(dValue);
    double factor = Math.Pow(10.0, digits);
    // Scales by 10^digits, adds 0.5 to the absolute value, floors it and restores the sign; 2.345
    // with 2 digits gives 234.5 + 0.5 = 235, which is 2.35 before floating-point error. Text that
    // does not parse is returned as it is.
    double temp = Math.Floor(Math.Abs(dValue) * factor + 0.5);
    double result = sign * temp / factor;
    return result.ToString();
    }
    catch
    {
        return value;
    }
}

private void exception(string ee)
{
    try
    {

        // Reads the existing log, makes sure table "log" and column "list" exist, adds a row with
        // the time and the text, and rewrites the whole file; any error is swallowed so logging
        // never throws to its caller.
        DataSet ds = new DataSet();
        if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
            ds.ReadXml(Application.StartupPath + "\\err.log");

        if (!ds.Tables.Contains("log"))
            ds.Tables.Add("log");

        if (!ds.Tables["log"].Columns.Contains("list"))
            ds.Tables["log"].Columns.Add("list");

        DataRow dr = ds.Tables["log"].NewRow();
        dr["list"] = DateTime.Now.ToString() + "\n" + ee;
        ds.Tables["log"].Rows.Add(dr);
        ds.WriteXml(Application.StartupPath + "\\err.log");
    }
    catch
    { }
}

        private void Print_tax_Load(object sender, EventArgs e)
        {
            string form2Text = this.Text;
            string form2Name = this.Name.ToString();
            string sPgmKey = "1";
            string sColumnKey = "1";
        }
    }
}
