using System;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{
	/// <summary>
	/// Text column of the carry-over grids (INPUTMOVEGRID, MOVECHANGE2). The columns marked apply
	/// are the ones the user types the carried-over values into; they are painted in a light
	/// colour so they stand out from the read-only columns.
	/// </summary>
	public class DataGridColoredTextBoxColumn : DataGridTextBoxColumn
	{
		public bool apply = false;

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			if (apply)
			{
				using (Brush applyBrush = new SolidBrush(Color.LightYellow))
				{
					base.Paint(g, bounds, source, rowNum, applyBrush, foreBrush, alignToRight);
				}
				return;
			}
			base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
		}
	}
}
