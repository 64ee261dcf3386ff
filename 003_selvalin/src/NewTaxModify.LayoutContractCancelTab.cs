namespace selvalin {
    public partial class NewTaxModify {
        private void InitializeComponentPart2() {
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo4_R.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo4_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo4_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo4_R.Location = new System.Drawing.Point(477, 0);
            this.lbGrMemo4_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo4_R.Name = "lbGrMemo4_R";
            this.lbGrMemo4_R.Size = new System.Drawing.Size(161, 28);
            this.lbGrMemo4_R.TabIndex = 10;
            this.lbGrMemo4_R.Text = "발급 기한";
            this.lbGrMemo4_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo1
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo1.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo1.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo1.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo1.Name = "lbGrMemo1";
            this.lbGrMemo1.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo1.TabIndex = 0;
            this.lbGrMemo1.Text = "작성월일";
            this.lbGrMemo1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo2
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo2.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo2.Location = new System.Drawing.Point(159, 0);
            this.lbGrMemo2.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo2.Name = "lbGrMemo2";
            this.lbGrMemo2.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo2.TabIndex = 1;
            this.lbGrMemo2.Text = "비고 ";
            this.lbGrMemo2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo3
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrMemo3.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo3.Location = new System.Drawing.Point(318, 0);
            this.lbGrMemo3.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo3.Name = "lbGrMemo3";
            this.lbGrMemo3.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo3.TabIndex = 2;
            this.lbGrMemo3.Text = "수정신고 유무";
            this.lbGrMemo3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // xtcmodify1
            // 
            this.xtcmodify1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcmodify1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtcmodify1.Appearance.Options.UseBackColor = true;
            this.xtcmodify1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtcmodify1.Location = new System.Drawing.Point(15, 15);
            this.xtcmodify1.LookAndFeel.SkinName = "VS2010";
            this.xtcmodify1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtcmodify1.Margin = new System.Windows.Forms.Padding(0);
            this.xtcmodify1.Name = "xtcmodify1";
            this.xtcmodify1.SelectedTabPage = this.xtraTabTax1;
            this.xtcmodify1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcmodify1.Size = new System.Drawing.Size(705, 358);
            this.xtcmodify1.TabIndex = 7;
            this.xtcmodify1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabTax1,
            this.xtraTabTax2,
            this.xtraTabTax3,
            this.xtraTabTax4,
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabTax1
            // 
            this.xtraTabTax1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabTax1.Appearance.Header.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabTax1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabTax1.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabTax1.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabTax1.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.xtraTabTax1.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabTax1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabTax1.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabTax1.Controls.Add(this.panelControl1);
            this.xtraTabTax1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabTax1.Name = "xtraTabTax1";
            this.xtraTabTax1.Size = new System.Drawing.Size(678, 348);
            this.xtraTabTax1.Text = "계약의 해제";
            // 
            // panelControl1
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl1)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl1)).Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pcGrTitle1_BR);
            this.panelControl1.Controls.Add(this.tlp1);
            this.panelControl1.Controls.Add(this.tlpModify_01);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(678, 348);
            this.panelControl1.TabIndex = 5;
            // 
            // pcGrTitle1_BR
            // 
            this.pcGrTitle1_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrTitle1_BR)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrTitle1_BR)).Appearance.Options.UseBackColor = true;
            this.pcGrTitle1_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle1_BR.Controls.Add(this.tableLayoutPanel1);
            this.pcGrTitle1_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle1_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle1_BR.Name = "pcGrTitle1_BR";
            this.pcGrTitle1_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle1_BR.Size = new System.Drawing.Size(638, 55);
            this.pcGrTitle1_BR.TabIndex = 6;
            this.pcGrTitle1_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 53);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.Appearance)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceDisabled)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearanceHovered)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl6.AppearancePressed)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(0, 18);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl6.Size = new System.Drawing.Size(636, 18);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "   비고란에 계약해제 일을 부기한 후 부의 표시(-)를 하여 발급";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.Appearance)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceDisabled)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearanceHovered)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl7.AppearancePressed)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(0, 36);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl7.Size = new System.Drawing.Size(636, 18);
            this.labelControl7.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.Appearance)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceDisabled)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearanceHovered)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ((DevExpress.Utils.AppearanceObject)(this.labelControl5.AppearancePressed)).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl5.Size = new System.Drawing.Size(636, 18);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = " • 계약이 해체된 때에 그 작성일자는 당초 세금계산서 작성일자를 기재하고 ";
            // 
            // tlpModify_01
            // 
            this.tlpModify_01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpModify_01.ColumnCount = 2;
            this.tlpModify_01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpModify_01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpModify_01.Controls.Add(this.pcGrRegNum_R, 1, 0);
            this.tlpModify_01.Controls.Add(this.pcGrCustName_R, 1, 1);
            this.tlpModify_01.Controls.Add(this.pcGrAddress_R, 1, 2);
            this.tlpModify_01.Controls.Add(this.pcGrBizType_BR, 1, 3);
            this.tlpModify_01.Controls.Add(this.lbGrmodify11, 0, 0);
            this.tlpModify_01.Controls.Add(this.lbGrmodify14_B, 0, 3);
            this.tlpModify_01.Controls.Add(this.lbGrmodify13, 0, 2);
            this.tlpModify_01.Controls.Add(this.lbGrmodify12, 0, 1);
            this.tlpModify_01.Location = new System.Drawing.Point(20, 213);
            this.tlpModify_01.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModify_01.MaximumSize = new System.Drawing.Size(800, 112);
            this.tlpModify_01.Name = "tlpModify_01";
            this.tlpModify_01.RowCount = 4;
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.Size = new System.Drawing.Size(638, 112);
            this.tlpModify_01.TabIndex = 4;
            // 
            // pcGrRegNum_R
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrRegNum_R)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrRegNum_R)).Appearance.Options.UseBackColor = true;
            this.pcGrRegNum_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrRegNum_R.Controls.Add(this.dtModify11);
            this.pcGrRegNum_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrRegNum_R.Location = new System.Drawing.Point(191, 0);
            this.pcGrRegNum_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrRegNum_R.Name = "pcGrRegNum_R";
            this.pcGrRegNum_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrRegNum_R.TabIndex = 2;
            this.pcGrRegNum_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify11
            // 
            this.dtModify11.EditValue = null;
            this.dtModify11.Location = new System.Drawing.Point(10, 5);
            this.dtModify11.Name = "dtModify11";
            this.dtModify11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify11.Properties.Appearance.Options.UseFont = true;
            this.dtModify11.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify11.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify11.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify11.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify11.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify11.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify11.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify11.Properties.DisplayFormat.FormatString = "";
            this.dtModify11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify11.Properties.EditFormat.FormatString = "";
            this.dtModify11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify11.Properties.ReadOnly = true;
            this.dtModify11.Size = new System.Drawing.Size(165, 18);
            this.dtModify11.TabIndex = 0;
            // 
            // pcGrCustName_R
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrCustName_R)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrCustName_R)).Appearance.Options.UseBackColor = true;
            this.pcGrCustName_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrCustName_R.Controls.Add(this.txtModifySupply1);
            this.pcGrCustName_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrCustName_R.Location = new System.Drawing.Point(191, 28);
            this.pcGrCustName_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrCustName_R.Name = "pcGrCustName_R";
            this.pcGrCustName_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrCustName_R.TabIndex = 6;
            this.pcGrCustName_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply1
            // 
            this.txtModifySupply1.EnterMoveNextControl = true;
            this.txtModifySupply1.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply1.Name = "txtModifySupply1";
            this.txtModifySupply1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply1.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifySupply1.Properties.AppearanceReadOnly.BackColor2 = System.Drawing.Color.White;
            this.txtModifySupply1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifySupply1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.Mask.EditMask = "n0";
            this.txtModifySupply1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply1.Properties.ReadOnly = true;
            this.txtModifySupply1.Size = new System.Drawing.Size(165, 18);
            this.txtModifySupply1.TabIndex = 0;
            // 
            // pcGrAddress_R
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrAddress_R)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrAddress_R)).Appearance.Options.UseBackColor = true;
            this.pcGrAddress_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrAddress_R.Controls.Add(this.txtModifyVat1);
            this.pcGrAddress_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrAddress_R.Location = new System.Drawing.Point(191, 56);
            this.pcGrAddress_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrAddress_R.Name = "pcGrAddress_R";
            this.pcGrAddress_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrAddress_R.TabIndex = 10;
            this.pcGrAddress_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat1
            // 
            this.txtModifyVat1.EnterMoveNextControl = true;
            this.txtModifyVat1.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat1.Name = "txtModifyVat1";
            this.txtModifyVat1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat1.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifyVat1.Properties.AppearanceReadOnly.BackColor2 = System.Drawing.Color.White;
            this.txtModifyVat1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifyVat1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.Mask.EditMask = "n0";
            this.txtModifyVat1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat1.Properties.ReadOnly = true;
            this.txtModifyVat1.Size = new System.Drawing.Size(165, 18);
            this.txtModifyVat1.TabIndex = 0;
            // 
            // pcGrBizType_BR
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrBizType_BR)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcGrBizType_BR)).Appearance.Options.UseBackColor = true;
            this.pcGrBizType_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrBizType_BR.Controls.Add(this.dtMonth12);
            this.pcGrBizType_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrBizType_BR.Location = new System.Drawing.Point(191, 84);
            this.pcGrBizType_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrBizType_BR.Name = "pcGrBizType_BR";
            this.pcGrBizType_BR.Size = new System.Drawing.Size(447, 28);
            this.pcGrBizType_BR.TabIndex = 12;
            this.pcGrBizType_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtMonth12
            // 
            this.dtMonth12.EditValue = null;
            this.dtMonth12.Location = new System.Drawing.Point(10, 5);
            this.dtMonth12.Name = "dtMonth12";
            this.dtMonth12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtMonth12.Properties.Appearance.Options.UseFont = true;
            this.dtMonth12.Properties.Appearance.Options.UseTextOptions = true;
            this.dtMonth12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtMonth12.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtMonth12.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtMonth12.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMonth12.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMonth12.Properties.DisplayFormat.FormatString = "";
            this.dtMonth12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMonth12.Properties.EditFormat.FormatString = "";
            this.dtMonth12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMonth12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMonth12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtMonth12.Size = new System.Drawing.Size(165, 18);
            this.dtMonth12.TabIndex = 0;
            // 
            // lbGrmodify11
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify11.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify11.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify11.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify11.Name = "lbGrmodify11";
            this.lbGrmodify11.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify11.TabIndex = 1;
            this.lbGrmodify11.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify11.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify14_B
            // 
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.Appearance)).BackColor = System.Drawing.Color.WhiteSmoke;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.Appearance)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.Appearance)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceDisabled)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceDisabled)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceDisabled)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceHovered)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceHovered)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearanceHovered)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearancePressed)).Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearancePressed)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.Utils.AppearanceObject)(this.lbGrmodify14_B.AppearancePressed)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify14_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify14_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify14_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify14_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify14_B.Name = "lbGrmodify14_B";
            this.lbGrmodify14_B.Size = new System.Drawing.Size(191, 28);
            this.lbGrmodify14_B.TabIndex = 11;
            this.lbGrmodify14_B.Text = "계약 해제 일 : ";
            this.lbGrmodify14_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
        }
    }
}
