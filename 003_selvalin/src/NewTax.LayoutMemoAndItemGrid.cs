namespace selvalin
{
    partial class NewTax
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.pcGrMemo_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp4.SetColumnSpan(this.pcGrMemo_BR, 3);
            this.pcGrMemo_BR.Controls.Add(this.txtMemo);
            this.pcGrMemo_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo_BR.Location = new System.Drawing.Point(550, 28);
            this.pcGrMemo_BR.Margin = new System.Windows.Forms.Padding(0); this.pcGrMemo_BR.Name = "pcGrMemo_BR";
            this.pcGrMemo_BR.Size = new System.Drawing.Size(370, 28);
            this.pcGrMemo_BR.TabIndex = 10;
            this.pcGrMemo_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new System.Drawing.Point(10, 5);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMemo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMemo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMemo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMemo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtMemo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtMemo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMemo.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMemo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMemo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMemo.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtMemo.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMemo.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMemo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMemo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtMemo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtMemo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtMemo.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMemo.Size = new System.Drawing.Size(350, 18);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.TabStop = false;
            // 
            // tlp5
            this.tlp5.ColumnCount = 7;
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));//수량
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));//공급가액
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlp5.Controls.Add(this.lbGrMonth, 0, 0);
            this.tlp5.Controls.Add(this.lbGrDay, 1, 0);
            this.tlp5.Controls.Add(this.lbGrItem, 2, 0);
            this.tlp5.Controls.Add(this.lbGrQty, 3, 0);
            this.tlp5.Controls.Add(this.lbGrPrice, 4, 0);
            this.tlp5.Controls.Add(this.lbGrDSupplyAmt, 5, 0);
            this.tlp5.Controls.Add(this.lbGrDSupplyAmt_R, 6, 0);
            this.tlp5.Controls.Add(this.pcGrMonth1, 0, 1);
            this.tlp5.Controls.Add(this.pcGrDay1, 1, 1);
            this.tlp5.Controls.Add(this.pcGrItem1, 2, 1);
            this.tlp5.Controls.Add(this.pcGrQty1, 3, 1);
            this.tlp5.Controls.Add(this.pcGrPrice1, 4, 1);
            this.tlp5.Controls.Add(this.pcGrSupplyAmt1, 5, 1);
            this.tlp5.Controls.Add(this.pcGrVatAmt1_R, 6, 1);
            this.tlp5.Controls.Add(this.pcGrMonth2, 0, 2);
            this.tlp5.Controls.Add(this.pcGrDay2, 1, 2);
            this.tlp5.Controls.Add(this.pcGrItem2, 2, 2);
            this.tlp5.Controls.Add(this.pcGrQty2, 3, 2);
            this.tlp5.Controls.Add(this.pcGrPrice2, 4, 2);
            this.tlp5.Controls.Add(this.pcGrSupplyAmt2, 5, 2);
            this.tlp5.Controls.Add(this.pcGrVatAmt2_R, 6, 2);
            this.tlp5.Controls.Add(this.pcGrMonth3, 0, 3);
            this.tlp5.Controls.Add(this.pcGrMonth4_B, 0, 4);
            this.tlp5.Controls.Add(this.pcGrDay3, 1, 3);
            this.tlp5.Controls.Add(this.pcGrDay4_B, 1, 4);
            this.tlp5.Controls.Add(this.pcGrItem3, 2, 3);
            this.tlp5.Controls.Add(this.pcGrItem4_B, 2, 4);
            this.tlp5.Controls.Add(this.pcGrQty3, 3, 3);
            this.tlp5.Controls.Add(this.pcGrQty_B, 3, 4);
            this.tlp5.Controls.Add(this.pcGrPrice3, 4, 3);
            this.tlp5.Controls.Add(this.pcGrPrice4_B, 4, 4);
            this.tlp5.Controls.Add(this.pcGrSupplyAmt3, 5, 3);
            this.tlp5.Controls.Add(this.pcGrSupplyAmt4_B, 5, 4);
            this.tlp5.Controls.Add(this.pcGrVatAmt3_R, 6, 3);
            this.tlp5.Controls.Add(this.pcGrVatAmt4_BR, 6, 4);
            this.tlp5.Location = new System.Drawing.Point(20, 342);
            this.tlp5.Margin = new System.Windows.Forms.Padding(0);
            this.tlp5.MaximumSize = new System.Drawing.Size(920, 300);
            this.tlp5.MinimumSize = new System.Drawing.Size(920, 0);
            this.tlp5.Name = "tlp5";
            this.tlp5.RowCount = 5;
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp5.Size = new System.Drawing.Size(920, 142);
            this.tlp5.TabIndex = 3;
            // 
            // lbGrMonth
            // 
            this.lbGrMonth.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMonth.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMonth.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMonth.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMonth.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMonth.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMonth.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMonth.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMonth.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMonth.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMonth.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMonth.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMonth.Location = new System.Drawing.Point(0, 0);
            this.lbGrMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMonth.Name = "lbGrMonth";
            this.lbGrMonth.Size = new System.Drawing.Size(45, 28);
            this.lbGrMonth.TabIndex = 0;
            this.lbGrMonth.Text = "월";
            this.lbGrMonth.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrDay
            // 
            this.lbGrDay.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrDay.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDay.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDay.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDay.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDay.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDay.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDay.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDay.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDay.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDay.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDay.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDay.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrDay.Location = new System.Drawing.Point(45, 0);
            this.lbGrDay.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrDay.Name = "lbGrDay";
            this.lbGrDay.Size = new System.Drawing.Size(45, 28);
            this.lbGrDay.TabIndex = 1;
            this.lbGrDay.Text = "일";
            this.lbGrDay.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrItem
            // 
            this.lbGrItem.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrItem.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrItem.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrItem.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrItem.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrItem.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrItem.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrItem.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrItem.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrItem.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrItem.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrItem.Location = new System.Drawing.Point(90, 0);
            this.lbGrItem.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrItem.Name = "lbGrItem";
            this.lbGrItem.Size = new System.Drawing.Size(420, 28);
            this.lbGrItem.TabIndex = 2;
            this.lbGrItem.Text = "종목규격";
            this.lbGrItem.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrQty
            // 
            this.lbGrQty.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrQty.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrQty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrQty.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrQty.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrQty.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrQty.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrQty.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrQty.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrQty.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrQty.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrQty.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrQty.Location = new System.Drawing.Point(510, 0);
            this.lbGrQty.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrQty.Name = "lbGrQty";
            this.lbGrQty.Size = new System.Drawing.Size(70, 28);
            this.lbGrQty.TabIndex = 3;
            this.lbGrQty.Text = "수량";
            this.lbGrQty.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrPrice
            // 
            this.lbGrPrice.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPrice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPrice.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPrice.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPrice.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPrice.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPrice.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPrice.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPrice.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPrice.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPrice.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrPrice.Location = new System.Drawing.Point(580, 0);
            this.lbGrPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrPrice.Name = "lbGrPrice";
            this.lbGrPrice.Size = new System.Drawing.Size(100, 28);
            this.lbGrPrice.TabIndex = 4;
            this.lbGrPrice.Text = "단가";
            this.lbGrPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrDSupplyAmt
            // 
            this.lbGrDSupplyAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrDSupplyAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrDSupplyAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrDSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrDSupplyAmt.Location = new System.Drawing.Point(680, 0);
            this.lbGrDSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrDSupplyAmt.Name = "lbGrDSupplyAmt";
            this.lbGrDSupplyAmt.Size = new System.Drawing.Size(130, 28);
            this.lbGrDSupplyAmt.TabIndex = 5;
            this.lbGrDSupplyAmt.Text = "공급가액";
            this.lbGrDSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrDSupplyAmt_R
            // 
            this.lbGrDSupplyAmt_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrDSupplyAmt_R.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrDSupplyAmt_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt_R.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt_R.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrDSupplyAmt_R.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrDSupplyAmt_R.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrDSupplyAmt_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrDSupplyAmt_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrDSupplyAmt_R.Location = new System.Drawing.Point(810, 0);
            this.lbGrDSupplyAmt_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrDSupplyAmt_R.Name = "lbGrDSupplyAmt_R";
            this.lbGrDSupplyAmt_R.Size = new System.Drawing.Size(110, 28);
            this.lbGrDSupplyAmt_R.TabIndex = 6;
            this.lbGrDSupplyAmt_R.Text = "세액";
            this.lbGrDSupplyAmt_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrMonth1
            // 
            this.pcGrMonth1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMonth1.Appearance.Options.UseBackColor = true;
            this.pcGrMonth1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMonth1.Controls.Add(this.spMonth1);
            this.pcGrMonth1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMonth1.Location = new System.Drawing.Point(0, 28);
            this.pcGrMonth1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMonth1.Name = "pcGrMonth1";
            this.pcGrMonth1.Size = new System.Drawing.Size(45, 28);
            this.pcGrMonth1.TabIndex = 7;
            this.pcGrMonth1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrDay1
            // 
            this.pcGrDay1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay1.Appearance.Options.UseBackColor = true;
            this.pcGrDay1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay1.Controls.Add(this.spDay1);
            this.pcGrDay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay1.Location = new System.Drawing.Point(45, 28);
            this.pcGrDay1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay1.Name = "pcGrDay1";
            this.pcGrDay1.Size = new System.Drawing.Size(45, 28);
            this.pcGrDay1.TabIndex = 8;
            this.pcGrDay1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay1
            // 
            this.spDay1.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spDay1.EnterMoveNextControl = true;
            this.spDay1.Location = new System.Drawing.Point(10, 5);
            this.spDay1.Name = "spDay1";
            this.spDay1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spDay1.Properties.Appearance.Options.UseFont = true;
            this.spDay1.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay1.Properties.DisplayFormat.FormatString = "dd";
            this.spDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay1.Properties.Mask.EditMask = "dd";
            this.spDay1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay1.Size = new System.Drawing.Size(24, 18);
            this.spDay1.TabIndex = 0;
            // 
            // pcGrItem1
            // 
            this.pcGrItem1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem1.Appearance.Options.UseBackColor = true;
            this.pcGrItem1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem1.Controls.Add(this.simpleButton2);
            this.pcGrItem1.Controls.Add(this.txtItem1);
            this.pcGrItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem1.Location = new System.Drawing.Point(90, 28);
            this.pcGrItem1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem1.Name = "pcGrItem1";
            this.pcGrItem1.Size = new System.Drawing.Size(420, 28);
            this.pcGrItem1.TabIndex = 9;
            this.pcGrItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(386, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(24, 18);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "...";
            // 
            // pcGrQty1
            // 
            this.pcGrQty1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty1.Appearance.Options.UseBackColor = true;
            this.pcGrQty1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty1.Controls.Add(this.spQty1);
            this.pcGrQty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty1.Location = new System.Drawing.Point(510, 28);
            this.pcGrQty1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty1.Name = "pcGrQty1";
            this.pcGrQty1.Size = new System.Drawing.Size(70, 28);
            this.pcGrQty1.TabIndex = 10;
            this.pcGrQty1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice1
            // 
            this.pcGrPrice1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice1.Appearance.Options.UseBackColor = true;
            this.pcGrPrice1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice1.Controls.Add(this.spUnitPrice1);
            this.pcGrPrice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice1.Location = new System.Drawing.Point(580, 28);
            this.pcGrPrice1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice1.Name = "pcGrPrice1";
            this.pcGrPrice1.Size = new System.Drawing.Size(100, 28);
            this.pcGrPrice1.TabIndex = 11;
            this.pcGrPrice1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt1
            // 
            this.pcGrSupplyAmt1.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt1.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt1.Controls.Add(this.spItemSupplyAmt1);
            this.pcGrSupplyAmt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt1.Location = new System.Drawing.Point(680, 28);
            this.pcGrSupplyAmt1.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt1.Name = "pcGrSupplyAmt1";
            this.pcGrSupplyAmt1.Size = new System.Drawing.Size(130, 28);
            this.pcGrSupplyAmt1.TabIndex = 12;
            this.pcGrSupplyAmt1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt1_R
            // 
            this.pcGrVatAmt1_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt1_R.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt1_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt1_R.Controls.Add(this.spItemVatAmt1);
            this.pcGrVatAmt1_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt1_R.Location = new System.Drawing.Point(810, 28);
            this.pcGrVatAmt1_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt1_R.Name = "pcGrVatAmt1_R";
            this.pcGrVatAmt1_R.Size = new System.Drawing.Size(110, 28);
            this.pcGrVatAmt1_R.TabIndex = 13;
            this.pcGrVatAmt1_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrMonth2
            // 
            this.pcGrMonth2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMonth2.Appearance.Options.UseBackColor = true;
            this.pcGrMonth2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMonth2.Controls.Add(this.spMonth2);
            this.pcGrMonth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMonth2.Location = new System.Drawing.Point(0, 56);
            this.pcGrMonth2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMonth2.Name = "pcGrMonth2";
            this.pcGrMonth2.Size = new System.Drawing.Size(45, 28);
            this.pcGrMonth2.TabIndex = 14;
            this.pcGrMonth2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrDay2
            // 
            this.pcGrDay2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay2.Appearance.Options.UseBackColor = true;
            this.pcGrDay2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay2.Controls.Add(this.spDay2);
            this.pcGrDay2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay2.Location = new System.Drawing.Point(45, 56);
            this.pcGrDay2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay2.Name = "pcGrDay2";
            this.pcGrDay2.Size = new System.Drawing.Size(45, 28);
            this.pcGrDay2.TabIndex = 15;
            this.pcGrDay2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay2
            // 
            this.spDay2.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spDay2.EnterMoveNextControl = true;
            this.spDay2.Location = new System.Drawing.Point(10, 5);
            this.spDay2.Name = "spDay2";
            this.spDay2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spDay2.Properties.Appearance.Options.UseFont = true;
            this.spDay2.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay2.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay2.Properties.DisplayFormat.FormatString = "dd";
            this.spDay2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay2.Properties.Mask.EditMask = "dd";
            this.spDay2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay2.Size = new System.Drawing.Size(24, 18);
            this.spDay2.TabIndex = 0;
            // 
            // pcGrItem2
            // 
            this.pcGrItem2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem2.Appearance.Options.UseBackColor = true;
            this.pcGrItem2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem2.Controls.Add(this.simpleButton4);
            this.pcGrItem2.Controls.Add(this.txtItem2);
            this.pcGrItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem2.Location = new System.Drawing.Point(90, 56);
            this.pcGrItem2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem2.Name = "pcGrItem2";
            this.pcGrItem2.Size = new System.Drawing.Size(420, 28);
            this.pcGrItem2.TabIndex = 16;
            this.pcGrItem2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(386, 5);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(24, 18);
            this.simpleButton4.TabIndex = 1;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "...";
            // 
            // pcGrQty2
            // 
            this.pcGrQty2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty2.Appearance.Options.UseBackColor = true;
            this.pcGrQty2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty2.Controls.Add(this.spQty2);
            this.pcGrQty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty2.Location = new System.Drawing.Point(510, 56);
            this.pcGrQty2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty2.Name = "pcGrQty2";
            this.pcGrQty2.Size = new System.Drawing.Size(70, 28);
            this.pcGrQty2.TabIndex = 17;
            this.pcGrQty2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice2
            // 
            this.pcGrPrice2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice2.Appearance.Options.UseBackColor = true;
            this.pcGrPrice2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice2.Controls.Add(this.spUnitPrice2);
            this.pcGrPrice2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice2.Location = new System.Drawing.Point(580, 56);
            this.pcGrPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice2.Name = "pcGrPrice2";
            this.pcGrPrice2.Size = new System.Drawing.Size(100, 28);
            this.pcGrPrice2.TabIndex = 18;
            this.pcGrPrice2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt2
            // 
            this.pcGrSupplyAmt2.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt2.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt2.Controls.Add(this.spItemSupplyAmt2);
            this.pcGrSupplyAmt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt2.Location = new System.Drawing.Point(680, 56);
            this.pcGrSupplyAmt2.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt2.Name = "pcGrSupplyAmt2";
            this.pcGrSupplyAmt2.Size = new System.Drawing.Size(130, 28);
            this.pcGrSupplyAmt2.TabIndex = 19;
            this.pcGrSupplyAmt2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt2_R
            // 
            this.pcGrVatAmt2_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt2_R.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt2_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt2_R.Controls.Add(this.spItemVatAmt2);
            this.pcGrVatAmt2_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt2_R.Location = new System.Drawing.Point(810, 56);
            this.pcGrVatAmt2_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt2_R.Name = "pcGrVatAmt2_R";
            this.pcGrVatAmt2_R.Size = new System.Drawing.Size(110, 28);
            this.pcGrVatAmt2_R.TabIndex = 20;
            this.pcGrVatAmt2_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrMonth3
            // 
            this.pcGrMonth3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMonth3.Appearance.Options.UseBackColor = true;
            this.pcGrMonth3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMonth3.Controls.Add(this.spMonth3);
            this.pcGrMonth3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMonth3.Location = new System.Drawing.Point(0, 84);
            this.pcGrMonth3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMonth3.Name = "pcGrMonth3";
            this.pcGrMonth3.Size = new System.Drawing.Size(45, 28);
            this.pcGrMonth3.TabIndex = 21;
            this.pcGrMonth3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrMonth4_B
            // 
            this.pcGrMonth4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMonth4_B.Appearance.Options.UseBackColor = true;
            this.pcGrMonth4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMonth4_B.Controls.Add(this.spMonth4);
            this.pcGrMonth4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMonth4_B.Location = new System.Drawing.Point(0, 112);
            this.pcGrMonth4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMonth4_B.Name = "pcGrMonth4_B";
            this.pcGrMonth4_B.Size = new System.Drawing.Size(45, 30);
            this.pcGrMonth4_B.TabIndex = 28;
            this.pcGrMonth4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrDay3
            // 
            this.pcGrDay3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay3.Appearance.Options.UseBackColor = true;
            this.pcGrDay3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay3.Controls.Add(this.spDay3);
            this.pcGrDay3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay3.Location = new System.Drawing.Point(45, 84);
            this.pcGrDay3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay3.Name = "pcGrDay3";
            this.pcGrDay3.Size = new System.Drawing.Size(45, 28);
            this.pcGrDay3.TabIndex = 22;
            this.pcGrDay3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay3
            // 
            this.spDay3.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spDay3.EnterMoveNextControl = true;
            this.spDay3.Location = new System.Drawing.Point(10, 5);
            this.spDay3.Name = "spDay3";
            this.spDay3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spDay3.Properties.Appearance.Options.UseFont = true;
            this.spDay3.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.DisplayFormat.FormatString = "dd";
            this.spDay3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay3.Properties.Mask.EditMask = "dd";
            this.spDay3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay3.Size = new System.Drawing.Size(24, 18);
            this.spDay3.TabIndex = 0;
            // 
            // pcGrDay4_B
            // 
            this.pcGrDay4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay4_B.Appearance.Options.UseBackColor = true;
            this.pcGrDay4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay4_B.Controls.Add(this.spDay4);
            this.pcGrDay4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay4_B.Location = new System.Drawing.Point(45, 112);
            this.pcGrDay4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay4_B.Name = "pcGrDay4_B";
        }

        #endregion
    }
}
