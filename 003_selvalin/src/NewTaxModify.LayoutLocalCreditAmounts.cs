/*
 * Sets up layout and styling for a block of form controls. Labels sit in shaded 191-pixel-wide
 * cells, and date or amount editors sit in white panels, in 28-pixel rows. The amount boxes are
 * read-only with whole-number masks. Each labelled cell and panel hooks BorderPaint for its
 * border.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Internal;
#endregion

namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Only dtModify53 gets an explicit "yyyy-MM" mask; dtModify51 and dtModify52 receive no
        /// EditMask here.
        /// </summary>
        private void InitializeComponentPart9()
        {
            dtModify53.Properties.DisplayFormat.FormatString = "";
            dtModify53.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify53.Properties.EditFormat.FormatString = "";
            dtModify53.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify53.Properties.Mask.EditMask = "yyyy-MM";
            dtModify53.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtModify53.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify53.Size = new System.Drawing.Size(165, 18);
            this.dtModify53.TabIndex = 0;
            // 
            // lbGrmodify55
            // 
            lbGrmodify55.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify55.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify55.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify55.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify55.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify55.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify55.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify55.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify55.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify55.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify55.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify55.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify55.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify55.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify55.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify55.Location = new System.Drawing.Point(0, 0);
            lbGrmodify55.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify55.Name = "lbGrmodify55";
            lbGrmodify55.Size = new System.Drawing.Size(191, 28);
            lbGrmodify55.TabIndex = 1;
            lbGrmodify55.Text = "영세율 공급가액 : ";
            lbGrmodify55.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify56_B
            // 
            lbGrmodify56_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify56_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify56_B.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify56_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify56_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify56_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify56_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify56_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify56_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify56_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify56_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify56_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify56_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify56_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify56_B.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify56_B.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify56_B.Location = new System.Drawing.Point(0, 28);
            lbGrmodify56_B.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify56_B.Name = "lbGrmodify56_B";
            lbGrmodify56_B.Size = new System.Drawing.Size(191, 28);
            lbGrmodify56_B.TabIndex = 5;
            lbGrmodify56_B.Text = "신고년월 : ";
            lbGrmodify56_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel9.Controls.Add(this.pCGrModify51_R, 1, 0);
            tableLayoutPanel9.Controls.Add(this.pCGrModify52_R, 1, 1);
            tableLayoutPanel9.Controls.Add(this.pCGrModify53_R, 1, 2);
            tableLayoutPanel9.Controls.Add(this.pCGrModify54_BR, 1, 3);
            tableLayoutPanel9.Controls.Add(this.lbGrmodify51, 0, 0);
            tableLayoutPanel9.Controls.Add(this.lbGrmodify54_B, 0, 3);
            tableLayoutPanel9.Controls.Add(this.lbGrmodify53, 0, 2);
            tableLayoutPanel9.Controls.Add(this.lbGrmodify52, 0, 1);
            tableLayoutPanel9.Location = new System.Drawing.Point(20, 213);
            tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel9.MaximumSize = new System.Drawing.Size(800, 112);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 4;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel9.Size = new System.Drawing.Size(638, 112);
            tableLayoutPanel9.TabIndex = 4;
            // 
            // pCGrModify51_R
            // 
            pCGrModify51_R.Appearance.BackColor = System.Drawing.Color.White;
            pCGrModify51_R.Appearance.Options.UseBackColor = true;
            pCGrModify51_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pCGrModify51_R.Controls.Add(this.dtModify51);
            pCGrModify51_R.Dock = System.Windows.Forms.DockStyle.Fill;
            pCGrModify51_R.Location = new System.Drawing.Point(191, 0);
            pCGrModify51_R.Margin = new System.Windows.Forms.Padding(0);
            pCGrModify51_R.Name = "pCGrModify51_R";
            pCGrModify51_R.Size = new System.Drawing.Size(447, 28);
            pCGrModify51_R.TabIndex = 2;
            pCGrModify51_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify51
            // 
            dtModify51.EditValue = null;
            dtModify51.Location = new System.Drawing.Point(10, 5);
            dtModify51.Name = "dtModify51";
            dtModify51.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify51.Properties.Appearance.Options.UseFont = true;
            dtModify51.Properties.Appearance.Options.UseTextOptions = true;
            dtModify51.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify51.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify51.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify51.Properties.AppearanceDisabled.Options.UseFont = true;
            dtModify51.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            dtModify51.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify51.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify51.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify51.Properties.AppearanceFocused.Options.UseFont = true;
            dtModify51.Properties.AppearanceFocused.Options.UseTextOptions = true;
            dtModify51.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify51.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify51.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify51.Properties.AppearanceReadOnly.Options.UseFont = true;
            dtModify51.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            dtModify51.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify51.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify51.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtModify51.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtModify51.Properties.DisplayFormat.FormatString = "";
            dtModify51.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify51.Properties.EditFormat.FormatString = "";
            dtModify51.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify51.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtModify51.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify51.Size = new System.Drawing.Size(165, 18);
            this.dtModify51.TabIndex = 0;
            // 
            // pCGrModify52_R
            // 
            pCGrModify52_R.Appearance.BackColor = System.Drawing.Color.White;
            pCGrModify52_R.Appearance.Options.UseBackColor = true;
            pCGrModify52_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pCGrModify52_R.Controls.Add(this.txtModifySupply5);
            pCGrModify52_R.Dock = System.Windows.Forms.DockStyle.Fill;
            pCGrModify52_R.Location = new System.Drawing.Point(191, 28);
            pCGrModify52_R.Margin = new System.Windows.Forms.Padding(0);
            pCGrModify52_R.Name = "pCGrModify52_R";
            pCGrModify52_R.Size = new System.Drawing.Size(447, 28);
            pCGrModify52_R.TabIndex = 6;
            pCGrModify52_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply5
            // 
            txtModifySupply5.EnterMoveNextControl = true;
            txtModifySupply5.Location = new System.Drawing.Point(10, 5);
            txtModifySupply5.Name = "txtModifySupply5";
            txtModifySupply5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifySupply5.Properties.Appearance.Options.UseFont = true;
            txtModifySupply5.Properties.Appearance.Options.UseTextOptions = true;
            txtModifySupply5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifySupply5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifySupply5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifySupply5.Properties.AppearanceDisabled.Options.UseFont = true;
            txtModifySupply5.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtModifySupply5.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifySupply5.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifySupply5.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifySupply5.Properties.AppearanceFocused.Options.UseFont = true;
            txtModifySupply5.Properties.AppearanceFocused.Options.UseTextOptions = true;
            txtModifySupply5.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifySupply5.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifySupply5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            txtModifySupply5.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifySupply5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtModifySupply5.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtModifySupply5.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            txtModifySupply5.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifySupply5.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifySupply5.Properties.Mask.EditMask = "n0";
            txtModifySupply5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtModifySupply5.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtModifySupply5.Properties.ReadOnly = true;
            txtModifySupply5.Size = new System.Drawing.Size(165, 18);
            txtModifySupply5.TabIndex = 0;
            // 
            // pCGrModify53_R
            // 
            pCGrModify53_R.Appearance.BackColor = System.Drawing.Color.White;
            pCGrModify53_R.Appearance.Options.UseBackColor = true;
            pCGrModify53_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pCGrModify53_R.Controls.Add(this.txtModifyVat5);
            pCGrModify53_R.Dock = System.Windows.Forms.DockStyle.Fill;
            pCGrModify53_R.Location = new System.Drawing.Point(191, 56);
            pCGrModify53_R.Margin = new System.Windows.Forms.Padding(0);
            pCGrModify53_R.Name = "pCGrModify53_R";
            pCGrModify53_R.Size = new System.Drawing.Size(447, 28);
            pCGrModify53_R.TabIndex = 10;
            pCGrModify53_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat5
            // 
            txtModifyVat5.EnterMoveNextControl = true;
            txtModifyVat5.Location = new System.Drawing.Point(10, 5);
            txtModifyVat5.Name = "txtModifyVat5";
            txtModifyVat5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifyVat5.Properties.Appearance.Options.UseFont = true;
            txtModifyVat5.Properties.Appearance.Options.UseTextOptions = true;
            txtModifyVat5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifyVat5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifyVat5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifyVat5.Properties.AppearanceDisabled.Options.UseFont = true;
            txtModifyVat5.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtModifyVat5.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifyVat5.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifyVat5.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifyVat5.Properties.AppearanceFocused.Options.UseFont = true;
            txtModifyVat5.Properties.AppearanceFocused.Options.UseTextOptions = true;
            txtModifyVat5.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifyVat5.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifyVat5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            txtModifyVat5.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            txtModifyVat5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtModifyVat5.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtModifyVat5.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            txtModifyVat5.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtModifyVat5.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtModifyVat5.Properties.Mask.EditMask = "n0";
            txtModifyVat5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtModifyVat5.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtModifyVat5.Properties.ReadOnly = true;
            txtModifyVat5.Size = new System.Drawing.Size(165, 18);
            txtModifyVat5.TabIndex = 0;
            // 
            // pCGrModify54_BR
            // 
            pCGrModify54_BR.Appearance.BackColor = System.Drawing.Color.White;
            pCGrModify54_BR.Appearance.Options.UseBackColor = true;
            pCGrModify54_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pCGrModify54_BR.Controls.Add(this.dtModify52);
            pCGrModify54_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            pCGrModify54_BR.Location = new System.Drawing.Point(191, 84);
            pCGrModify54_BR.Margin = new System.Windows.Forms.Padding(0);
            pCGrModify54_BR.Name = "pCGrModify54_BR";
            pCGrModify54_BR.Size = new System.Drawing.Size(447, 28);
            pCGrModify54_BR.TabIndex = 12;
            pCGrModify54_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify52
            // 
            dtModify52.EditValue = null;
            dtModify52.Location = new System.Drawing.Point(10, 5);
            dtModify52.Name = "dtModify52";
            dtModify52.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify52.Properties.Appearance.Options.UseFont = true;
            dtModify52.Properties.Appearance.Options.UseTextOptions = true;
            dtModify52.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify52.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify52.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify52.Properties.AppearanceDisabled.Options.UseFont = true;
            dtModify52.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            dtModify52.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify52.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify52.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify52.Properties.AppearanceFocused.Options.UseFont = true;
            dtModify52.Properties.AppearanceFocused.Options.UseTextOptions = true;
            dtModify52.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify52.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify52.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            dtModify52.Properties.AppearanceReadOnly.Options.UseFont = true;
            dtModify52.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            dtModify52.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dtModify52.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dtModify52.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtModify52.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtModify52.Properties.DisplayFormat.FormatString = "";
            dtModify52.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify52.Properties.EditFormat.FormatString = "";
            dtModify52.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtModify52.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtModify52.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify52.Size = new System.Drawing.Size(165, 18);
            this.dtModify52.TabIndex = 0;
            // 
            // lbGrmodify51
            // 
            lbGrmodify51.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify51.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify51.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify51.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify51.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify51.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify51.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify51.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify51.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify51.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify51.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify51.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify51.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify51.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify51.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify51.Location = new System.Drawing.Point(0, 0);
            lbGrmodify51.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify51.Name = "lbGrmodify51";
            lbGrmodify51.Size = new System.Drawing.Size(191, 28);
            lbGrmodify51.TabIndex = 1;
            lbGrmodify51.Text = " 당초 세금계산서 작성일 : ";
            lbGrmodify51.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify54_B
            // 
            lbGrmodify54_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify54_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify54_B.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify54_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify54_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify54_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify54_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify54_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify54_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify54_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify54_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify54_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify54_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify54_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify54_B.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify54_B.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify54_B.Location = new System.Drawing.Point(0, 84);
            lbGrmodify54_B.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify54_B.Name = "lbGrmodify54_B";
            lbGrmodify54_B.Size = new System.Drawing.Size(191, 28);
            lbGrmodify54_B.TabIndex = 11;
            lbGrmodify54_B.Text = "내국신용장개설일 : ";
            lbGrmodify54_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify53
            // 
            lbGrmodify53.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify53.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify53.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify53.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify53.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify53.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify53.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify53.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify53.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify53.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify53.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify53.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify53.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify53.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify53.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify53.Location = new System.Drawing.Point(0, 56);
            lbGrmodify53.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify53.Name = "lbGrmodify53";
            lbGrmodify53.Size = new System.Drawing.Size(191, 28);
            lbGrmodify53.TabIndex = 9;
            lbGrmodify53.Text = "발행 세액 : ";
            lbGrmodify53.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify52
            // 
            lbGrmodify52.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            lbGrmodify52.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify52.Appearance.ForeColor = System.Drawing.Color.Black;
            lbGrmodify52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify52.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify52.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify52.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify52.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify52.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify52.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify52.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify52.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lbGrmodify52.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbGrmodify52.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbGrmodify52.AutoSizeMode = LabelAutoSizeMode.None;
            lbGrmodify52.Dock = System.Windows.Forms.DockStyle.Fill;
            lbGrmodify52.Location = new System.Drawing.Point(0, 28);
            lbGrmodify52.Margin = new System.Windows.Forms.Padding(0);
            lbGrmodify52.Name = "lbGrmodify52";
            lbGrmodify52.Size = new System.Drawing.Size(191, 28);
            lbGrmodify52.TabIndex = 5;
            lbGrmodify52.Text = "발행 공급가액 : ";
            lbGrmodify52.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            tableLayoutPanel11.ColumnCount = 4;
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.Controls.Add(this.pcGrMemo5_BR, 3, 1);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo51_B, 2, 1);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo50_B, 1, 1);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo49_B, 0, 1);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo57_R, 3, 0);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo54, 0, 0);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo55, 1, 0);
            tableLayoutPanel11.Controls.Add(this.lbGrMemo56, 2, 0);
            tableLayoutPanel11.Location = new System.Drawing.Point(20, 93);
            tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel11.MaximumSize = new System.Drawing.Size(713, 100);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 2;
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel11.Size = new System.Drawing.Size(638, 100);
            tableLayoutPanel11.TabIndex = 3;
            // 
            // pcGrMemo5_BR
            // 
            pcGrMemo5_BR.Appearance.BackColor = System.Drawing.Color.White;
            pcGrMemo5_BR.Appearance.Options.UseBackColor = true;
            pcGrMemo5_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pcGrMemo5_BR.Controls.Add(this.tableLayoutPanel21);
            pcGrMemo5_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            pcGrMemo5_BR.Location = new System.Drawing.Point(477, 28);
            pcGrMemo5_BR.Margin = new System.Windows.Forms.Padding(0);
            pcGrMemo5_BR.Name = "pcGrMemo5_BR";
            pcGrMemo5_BR.Padding = new System.Windows.Forms.Padding(1);
            pcGrMemo5_BR.Size = new System.Drawing.Size(161, 72);
            pcGrMemo5_BR.TabIndex = 17;
            pcGrMemo5_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel21
            // 
            tableLayoutPanel21.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel21.ColumnCount = 1;
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Controls.Add(this.labelControl1, 0, 0);
            tableLayoutPanel21.Controls.Add(this.labelControl35, 0, 1);
            tableLayoutPanel21.Controls.Add(this.labelControl36, 0, 2);
            tableLayoutPanel21.Controls.Add(this.labelControl37, 0, 3);
            tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel21.Location = new System.Drawing.Point(1, 1);
            tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            tableLayoutPanel21.RowCount = 4;
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            tableLayoutPanel21.Size = new System.Drawing.Size(159, 70);
            tableLayoutPanel21.TabIndex = 3;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl1.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl1.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl1.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl1.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl1.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl1.Location = new System.Drawing.Point(0, 0);
            labelControl1.Margin = new System.Windows.Forms.Padding(0);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(3);
            labelControl1.Size = new System.Drawing.Size(159, 17);
            labelControl1.TabIndex = 14;
            labelControl1.Text = " 내국신용장 개설일";
            // 
            // labelControl35
            // 
            labelControl35.Appearance.BackColor = System.Drawing.Color.White;
            labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl35.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl35.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl35.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl35.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl35.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl35.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl35.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl35.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl35.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl35.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl35.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl35.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl35.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl35.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl35.Location = new System.Drawing.Point(0, 17);
            labelControl35.Margin = new System.Windows.Forms.Padding(0);
            labelControl35.Name = "labelControl35";
            labelControl35.Padding = new System.Windows.Forms.Padding(3);
            labelControl35.Size = new System.Drawing.Size(159, 18);
            labelControl35.TabIndex = 14;
            labelControl35.Text = " 다음달 10일까지 발급, ";
            // 
            // labelControl36
            // 
            labelControl36.Appearance.BackColor = System.Drawing.Color.White;
            labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl36.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl36.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl36.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl36.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl36.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl36.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl36.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl36.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl36.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl36.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl36.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl36.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl36.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl36.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl36.Location = new System.Drawing.Point(0, 35);
            labelControl36.Margin = new System.Windows.Forms.Padding(0);
            labelControl36.Name = "labelControl36";
            labelControl36.Padding = new System.Windows.Forms.Padding(3);
            labelControl36.Size = new System.Drawing.Size(159, 18);
            labelControl36.TabIndex = 14;
            labelControl36.Text = " (과세기간 종료 후, 20일이내";
            // 
            // labelControl37
            // 
            labelControl37.Appearance.BackColor = System.Drawing.Color.White;
            labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl37.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl37.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl37.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
