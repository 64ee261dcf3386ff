namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            // 
            // lcGrModify221
            // 
            this.lcGrModify221.Name = "lcGrModify221";
            this.lcGrModify221.Size = new System.Drawing.Size(95, 28);
            this.lcGrModify221.TabIndex = 5;
            this.lcGrModify221.Text = "공급받는자 : ";
            this.lcGrModify221.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrModify222_R
            // 
            this.pcGrModify222_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify222_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify222_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify222_R.Controls.Add(this.txtprevOname);
            this.pcGrModify222_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify222_R.Location = new System.Drawing.Point(461, 28);
            this.pcGrModify222_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify222_R.Name = "pcGrModify222_R";
            this.pcGrModify222_R.Size = new System.Drawing.Size(177, 28);
            this.pcGrModify222_R.TabIndex = 6;
            this.pcGrModify222_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtprevOname
            // 
            this.txtprevOname.EnterMoveNextControl = true;
            this.txtprevOname.Location = new System.Drawing.Point(10, 5);
            this.txtprevOname.Name = "txtprevOname";
            this.txtprevOname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtprevOname.Properties.Appearance.Options.UseFont = true;
            this.txtprevOname.Properties.Appearance.Options.UseTextOptions = true;
            this.txtprevOname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtprevOname.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtprevOname.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtprevOname.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtprevOname.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtprevOname.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtprevOname.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtprevOname.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtprevOname.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtprevOname.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtprevOname.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtprevOname.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtprevOname.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtprevOname.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtprevOname.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtprevOname.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtprevOname.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtprevOname.Size = new System.Drawing.Size(123, 18);
            this.txtprevOname.TabIndex = 0;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel15.Controls.Add(this.pcGrModify25_R, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.pcGrModify26_R, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.pcGrModify27_BR, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.lbGrmodify25, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.lbGrmodify27_B, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.lbGrmodify26, 0, 1);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(20, 213);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.MaximumSize = new System.Drawing.Size(800, 84);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 3;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(638, 84);
            this.tableLayoutPanel15.TabIndex = 4;
            // 
            // pcGrModify25_R
            // 
            this.pcGrModify25_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify25_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify25_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify25_R.Controls.Add(this.dtModify21);
            this.pcGrModify25_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify25_R.Location = new System.Drawing.Point(191, 0);
            this.pcGrModify25_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify25_R.Name = "pcGrModify25_R";
            this.pcGrModify25_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify25_R.TabIndex = 2;
            this.pcGrModify25_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify21
            // 
            this.dtModify21.EditValue = null;
            this.dtModify21.Location = new System.Drawing.Point(10, 5);
            this.dtModify21.Name = "dtModify21";
            this.dtModify21.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify21.Properties.Appearance.Options.UseFont = true;
            this.dtModify21.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify21.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify21.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify21.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify21.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify21.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify21.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify21.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify21.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify21.Properties.DisplayFormat.FormatString = "";
            this.dtModify21.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify21.Properties.EditFormat.FormatString = "";
            this.dtModify21.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify21.Properties.ReadOnly = true;
            this.dtModify21.Size = new System.Drawing.Size(165, 18);
            this.dtModify21.TabIndex = 0;
            // 
            // pcGrModify26_R
            // 
            this.pcGrModify26_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify26_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify26_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify26_R.Controls.Add(this.txtModifySupply21);
            this.pcGrModify26_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify26_R.Location = new System.Drawing.Point(191, 28);
            this.pcGrModify26_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify26_R.Name = "pcGrModify26_R";
            this.pcGrModify26_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify26_R.TabIndex = 6;
            this.pcGrModify26_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply21
            // 
            this.txtModifySupply21.EnterMoveNextControl = true;
            this.txtModifySupply21.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply21.Name = "txtModifySupply21";
            this.txtModifySupply21.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply21.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply21.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply21.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply21.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply21.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply21.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply21.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifySupply21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply21.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifySupply21.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply21.Properties.Mask.EditMask = "n0";
            this.txtModifySupply21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply21.Properties.ReadOnly = true;
            this.txtModifySupply21.Size = new System.Drawing.Size(165, 18);
            this.txtModifySupply21.TabIndex = 0;
            // 
            // pcGrModify27_BR
            // 
            this.pcGrModify27_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify27_BR.Appearance.Options.UseBackColor = true;
            this.pcGrModify27_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify27_BR.Controls.Add(this.txtModifyVat21);
            this.pcGrModify27_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify27_BR.Location = new System.Drawing.Point(191, 56);
            this.pcGrModify27_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify27_BR.Name = "pcGrModify27_BR";
            this.pcGrModify27_BR.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify27_BR.TabIndex = 10;
            this.pcGrModify27_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat21
            // 
            this.txtModifyVat21.EnterMoveNextControl = true;
            this.txtModifyVat21.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat21.Name = "txtModifyVat21";
            this.txtModifyVat21.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat21.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat21.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat21.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat21.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat21.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat21.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat21.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifyVat21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat21.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifyVat21.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat21.Properties.Mask.EditMask = "n0";
            this.txtModifyVat21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat21.Properties.ReadOnly = true;
            this.txtModifyVat21.Size = new System.Drawing.Size(165, 18);
            this.txtModifyVat21.TabIndex = 0;
            // 
            // lbGrmodify25
            // 
            this.lbGrmodify25.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify25.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify25.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify25.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify25.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify25.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify25.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify25.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify25.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify25.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify25.Name = "lbGrmodify25";
            this.lbGrmodify25.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify25.TabIndex = 1;
            this.lbGrmodify25.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify25.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify27_B
            // 
            this.lbGrmodify27_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify27_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify27_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify27_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify27_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify27_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify27_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify27_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify27_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify27_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify27_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify27_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify27_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify27_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify27_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify27_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify27_B.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify27_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify27_B.Name = "lbGrmodify27_B";
            this.lbGrmodify27_B.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify27_B.TabIndex = 9;
            this.lbGrmodify27_B.Text = "발행 세액 : ";
            this.lbGrmodify27_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify26
            // 
            this.lbGrmodify26.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify26.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify26.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify26.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify26.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify26.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify26.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify26.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify26.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify26.Name = "lbGrmodify26";
            this.lbGrmodify26.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify26.TabIndex = 5;
            this.lbGrmodify26.Text = "발행 공급가액 : ";
            this.lbGrmodify26.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.pcGrMemo210_B, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo25_R, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo24, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo23, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo22, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo21, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo211_R, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo29_B, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo28_B, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo26, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo27_B, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lcGrMemo212_BR, 4, 3);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 93);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(713, 100);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(638, 100);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // pcGrMemo210_B
            // 
            this.pcGrMemo210_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo210_B.Appearance.Options.UseBackColor = true;
            this.pcGrMemo210_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo210_B.Controls.Add(this.tableLayoutPanel18);
            this.pcGrMemo210_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo210_B.Location = new System.Drawing.Point(348, 28);
            this.pcGrMemo210_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo210_B.Name = "pcGrMemo210_B";
            this.pcGrMemo210_B.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.SetRowSpan(this.pcGrMemo210_B, 4);
            this.pcGrMemo210_B.Size = new System.Drawing.Size(144, 72);
            this.pcGrMemo210_B.TabIndex = 8;
            this.pcGrMemo210_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.labelControl23, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.labelControl24, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.labelControl25, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.labelControl26, 0, 3);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 4;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(142, 70);
            this.tableLayoutPanel18.TabIndex = 3;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl23.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl23.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl23.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl23.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl23.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl23.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(0, 0);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl23.Size = new System.Drawing.Size(142, 17);
            this.labelControl23.TabIndex = 14;
            this.labelControl23.Text = " 당초의 부가세 신고에";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl24.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl24.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl24.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl24.Location = new System.Drawing.Point(0, 17);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl24.Size = new System.Drawing.Size(142, 18);
            this.labelControl24.TabIndex = 14;
            this.labelControl24.Text = " 영향이 있는경우 ";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl25.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl25.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl25.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl25.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl25.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl25.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl25.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl25.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl25.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(0, 35);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl25.Size = new System.Drawing.Size(142, 18);
            this.labelControl25.TabIndex = 14;
            this.labelControl25.Text = " 수정신고";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl26.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl26.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl26.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl26.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl26.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl26.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl26.Location = new System.Drawing.Point(0, 53);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl26.Size = new System.Drawing.Size(142, 17);
            this.labelControl26.TabIndex = 14;
            // 
            // lcGrMemo25_R
            // 
            this.lcGrMemo25_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrMemo25_R.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo25_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo25_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo25_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo25_R.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo25_R.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo25_R.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo25_R.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo25_R.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo25_R.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo25_R.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo25_R.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo25_R.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo25_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo25_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo25_R.Location = new System.Drawing.Point(492, 0);
            this.lcGrMemo25_R.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo25_R.Name = "lcGrMemo25_R";
            this.lcGrMemo25_R.Size = new System.Drawing.Size(146, 28);
            this.lcGrMemo25_R.TabIndex = 10;
            this.lcGrMemo25_R.Text = "발급 기한";
            this.lcGrMemo25_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo24
            // 
            this.lcGrMemo24.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrMemo24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo24.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo24.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo24.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo24.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo24.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo24.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo24.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo24.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo24.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo24.Location = new System.Drawing.Point(348, 0);
            this.lcGrMemo24.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo24.Name = "lcGrMemo24";
            this.lcGrMemo24.Size = new System.Drawing.Size(144, 28);
            this.lcGrMemo24.TabIndex = 2;
            this.lcGrMemo24.Text = "수정신고 유무";
            this.lcGrMemo24.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo23
            // 
            this.lcGrMemo23.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrMemo23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo23.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo23.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo23.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo23.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
