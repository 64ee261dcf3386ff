using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;


namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            // 
            // lbGrmodify13
            // 
            this.lbGrmodify13.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify13.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify13.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify13.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify13.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify13.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify13.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify13.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify13.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify13.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify13.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify13.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify13.Name = "lbGrmodify13";
            this.lbGrmodify13.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify13.TabIndex = 9;
            this.lbGrmodify13.Text = "해체(취소)된 세액 : ";
            this.lbGrmodify13.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify12
            // 
            this.lbGrmodify12.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify12.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify12.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify12.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify12.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify12.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify12.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify12.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify12.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify12.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify12.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify12.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify12.Name = "lbGrmodify12";
            this.lbGrmodify12.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify12.TabIndex = 5;
            this.lbGrmodify12.Text = "해체(취소)된 공급가액 : ";
            this.lbGrmodify12.Paint += new PaintEventHandler(this.BorderPaint);

            // 
            // xtraTabTax2
            // 
            this.xtraTabTax2.Controls.Add(this.panelControl2);
            this.xtraTabTax2.Name = "xtraTabTax2";
            this.xtraTabTax2.Size = new System.Drawing.Size(678, 348);
            this.xtraTabTax2.Text = "기재사항착오정정";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pcGrTitle2_BR);
            this.panelControl2.Controls.Add(this.tableLayoutPanel6);
            this.panelControl2.Controls.Add(this.tableLayoutPanel15);
            this.panelControl2.Controls.Add(this.tableLayoutPanel3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(678, 348);
            this.panelControl2.TabIndex = 6;
            this.panelControl2.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // pcGrTitle2_BR
            // 
            this.pcGrTitle2_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle2_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle2_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle2_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle2_BR.Controls.Add(this.tableLayoutPanel2);
            this.pcGrTitle2_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle2_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle2_BR.Name = "pcGrTitle2_BR";
            this.pcGrTitle2_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle2_BR.Size = new System.Drawing.Size(638, 55);
            this.pcGrTitle2_BR.TabIndex = 5;
            this.pcGrTitle2_BR.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(636, 53);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl4.Size = new System.Drawing.Size(636, 18);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = " • 세무서장이 경정하여 통지하기 전까지 수정세금계산서를 작성";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(0, 18);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new System.Drawing.Size(636, 18);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "   당초에 발급한 세금계산서의 내용대로 부(-)세금계산서를 발급하고,";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(0, 36);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl3.Size = new System.Drawing.Size(636, 18);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "   수정하여 발급하는 세금계산서는 정(+)의 세금계산서 발급";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify21_R, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify22, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify23_R, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify23_BR, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify21, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify24_B, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify23, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify22, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lcGrModify221, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify222_R, 3, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(20, 317);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.MaximumSize = new System.Drawing.Size(800, 112);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(638, 112);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // pcGrModify21_R
            // 
            this.pcGrModify21_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify21_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify21_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify21_R, 3);
            this.pcGrModify21_R.Controls.Add(this.dtModify22);
            this.pcGrModify21_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify21_R.Location = new System.Drawing.Point(191, 0);
            this.pcGrModify21_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify21_R.Name = "pcGrModify21_R";
            this.pcGrModify21_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify21_R.TabIndex = 2;
            this.pcGrModify21_R.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // dtModify22
            // 
            this.dtModify22.EditValue = null;
            this.dtModify22.Location = new System.Drawing.Point(10, 5);
            this.dtModify22.Name = "dtModify22";
            this.dtModify22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify22.Properties.Appearance.Options.UseFont = true;
            this.dtModify22.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify22.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify22.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify22.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify22.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify22.Properties.DisplayFormat.FormatString = "";
            this.dtModify22.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify22.Properties.EditFormat.FormatString = "";
            this.dtModify22.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify22.Size = new System.Drawing.Size(165, 18);
            this.dtModify22.TabIndex = 0;
            // 
            // pcGrModify22
            // 
            this.pcGrModify22.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify22.Appearance.Options.UseBackColor = true;
            this.pcGrModify22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify22.Controls.Add(this.btnSearchOnames);
            this.pcGrModify22.Controls.Add(this.txtOname);
            this.pcGrModify22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify22.Location = new System.Drawing.Point(191, 28);
            this.pcGrModify22.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify22.Name = "pcGrModify22";
            this.pcGrModify22.Size = new System.Drawing.Size(175, 28);
            this.pcGrModify22.TabIndex = 6;
            this.pcGrModify22.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // btnSearchOnames
            // 
            this.btnSearchOnames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchOnames.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSearchOnames.Appearance.Options.UseFont = true;
            this.btnSearchOnames.Location = new System.Drawing.Point(134, 5);
            this.btnSearchOnames.Name = "btnSearchOnames";
            this.btnSearchOnames.Size = new System.Drawing.Size(25, 18);
            this.btnSearchOnames.TabIndex = 11;
            this.btnSearchOnames.Text = "...";
            this.btnSearchOnames.Click += new EventHandler(this.btnSearchOnames_Click);
            // 
            // txtOname
            // 
            this.txtOname.EnterMoveNextControl = true;
            this.txtOname.Location = new System.Drawing.Point(10, 5);
            this.txtOname.Name = "txtOname";
            this.txtOname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOname.Properties.Appearance.Options.UseFont = true;
            this.txtOname.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOname.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOname.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOname.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOname.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOname.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtOname.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Size = new System.Drawing.Size(123, 18);
            this.txtOname.TabIndex = 0;
            // 
            // pcGrModify23_R
            // 
            this.pcGrModify23_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify23_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify23_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify23_R, 3);
            this.pcGrModify23_R.Controls.Add(this.txtModifySupply22);
            this.pcGrModify23_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify23_R.Location = new System.Drawing.Point(191, 56);
            this.pcGrModify23_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify23_R.Name = "pcGrModify23_R";
            this.pcGrModify23_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify23_R.TabIndex = 10;
            this.pcGrModify23_R.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply22
            // 
            this.txtModifySupply22.EnterMoveNextControl = true;
            this.txtModifySupply22.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply22.Name = "txtModifySupply22";
            this.txtModifySupply22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply22.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply22.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply22.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply22.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply22.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply22.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply22.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply22.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply22.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply22.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply22.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply22.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply22.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply22.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply22.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply22.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply22.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply22.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply22.Properties.Mask.EditMask = "n0";
            this.txtModifySupply22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply22.Size = new System.Drawing.Size(165, 18);
            this.txtModifySupply22.TabIndex = 0;
            // 
            // pcGrModify23_BR
            // 
            this.pcGrModify23_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify23_BR.Appearance.Options.UseBackColor = true;
            this.pcGrModify23_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify23_BR, 3);
            this.pcGrModify23_BR.Controls.Add(this.txtModifyVat22);
            this.pcGrModify23_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify23_BR.Location = new System.Drawing.Point(191, 84);
            this.pcGrModify23_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify23_BR.Name = "pcGrModify23_BR";
            this.pcGrModify23_BR.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify23_BR.TabIndex = 12;
            this.pcGrModify23_BR.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat22
            // 
            this.txtModifyVat22.EnterMoveNextControl = true;
            this.txtModifyVat22.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat22.Name = "txtModifyVat22";
            this.txtModifyVat22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat22.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat22.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat22.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat22.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat22.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat22.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat22.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat22.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat22.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat22.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat22.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat22.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat22.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat22.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat22.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat22.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat22.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat22.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat22.Properties.Mask.EditMask = "n0";
            this.txtModifyVat22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat22.Size = new System.Drawing.Size(165, 18);
            this.txtModifyVat22.TabIndex = 0;
            // 
            // lbGrmodify21
            // 
            this.lbGrmodify21.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify21.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify21.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify21.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify21.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify21.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify21.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify21.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify21.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify21.Name = "lbGrmodify21";
            this.lbGrmodify21.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify21.TabIndex = 1;
            this.lbGrmodify21.Text = " 당초(변경) 세금계산서 작성일 : ";
            this.lbGrmodify21.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify24_B
            // 
            this.lbGrmodify24_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify24_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify24_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify24_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify24_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify24_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify24_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify24_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify24_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify24_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify24_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify24_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify24_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify24_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify24_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify24_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify24_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify24_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify24_B.Name = "lbGrmodify24_B";
            this.lbGrmodify24_B.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify24_B.TabIndex = 11;
            this.lbGrmodify24_B.Text = "정정 세액 : ";
            this.lbGrmodify24_B.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify23
            // 
            this.lbGrmodify23.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify23.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify23.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify23.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify23.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify23.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify23.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify23.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify23.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify23.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify23.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify23.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify23.Name = "lbGrmodify23";
            this.lbGrmodify23.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify23.TabIndex = 9;
            this.lbGrmodify23.Text = "정정 공급가액 : ";
            this.lbGrmodify23.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify22
            // 
            this.lbGrmodify22.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify22.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify22.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify22.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify22.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify22.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify22.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify22.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify22.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify22.Name = "lbGrmodify22";
            this.lbGrmodify22.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify22.TabIndex = 5;
            this.lbGrmodify22.Text = "공급받는자 : ";
            this.lbGrmodify22.Paint += new PaintEventHandler(this.BorderPaint);
            //
            // lcGrModify221
            // 
            this.lcGrModify221.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrModify221.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrModify221.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrModify221.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGrModify221.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrModify221.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrModify221.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGrModify221.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrModify221.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrModify221.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGrModify221.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrModify221.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrModify221.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGrModify221.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrModify221.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcGrModify221.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrModify221.Location = new System.Drawing.Point(366, 28);
            this.lcGrModify221.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
