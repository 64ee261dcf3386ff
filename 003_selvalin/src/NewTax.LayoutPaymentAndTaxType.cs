  #pragma warning disable 1591

namespace selvalin
{
    partial class NewTax
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.pcGrDay4_B.Size = new System.Drawing.Size(45, 30);
            this.pcGrDay4_B.TabIndex = 29;
            this.pcGrDay4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay4
            // 
            this.spDay4.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spDay4.EnterMoveNextControl = true;
            this.spDay4.Location = new System.Drawing.Point(10, 5);
            this.spDay4.Name = "spDay4";
            this.spDay4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spDay4.Properties.Appearance.Options.UseFont = true;
            this.spDay4.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.DisplayFormat.FormatString = "dd";
            this.spDay4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay4.Properties.Mask.EditMask = "dd";
            this.spDay4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay4.Size = new System.Drawing.Size(24, 18);
            this.spDay4.TabIndex = 0;
            // 
            // pcGrItem3
            // 
            this.pcGrItem3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem3.Appearance.Options.UseBackColor = true;
            this.pcGrItem3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem3.Controls.Add(this.simpleButton5);
            this.pcGrItem3.Controls.Add(this.txtItem3);
            this.pcGrItem3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem3.Location = new System.Drawing.Point(90, 84);
            this.pcGrItem3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem3.Name = "pcGrItem3";
            this.pcGrItem3.Size = new System.Drawing.Size(420, 28);
            this.pcGrItem3.TabIndex = 23;
            this.pcGrItem3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(386, 5);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(24, 18);
            this.simpleButton5.TabIndex = 1;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "...";
            // 
            // pcGrItem4_B
            // 
            this.pcGrItem4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem4_B.Appearance.Options.UseBackColor = true;
            this.pcGrItem4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem4_B.Controls.Add(this.simpleButton6);
            this.pcGrItem4_B.Controls.Add(this.txtItem4);
            this.pcGrItem4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem4_B.Location = new System.Drawing.Point(90, 112);
            this.pcGrItem4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem4_B.Name = "pcGrItem4_B";
            this.pcGrItem4_B.Size = new System.Drawing.Size(420, 30);
            this.pcGrItem4_B.TabIndex = 30;
            this.pcGrItem4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(386, 5);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(24, 18);
            this.simpleButton6.TabIndex = 1;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "...";
            // 
            // pcGrQty3
            // 
            this.pcGrQty3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty3.Appearance.Options.UseBackColor = true;
            this.pcGrQty3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty3.Controls.Add(this.spQty3);
            this.pcGrQty3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty3.Location = new System.Drawing.Point(510, 84);
            this.pcGrQty3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty3.Name = "pcGrQty3";
            this.pcGrQty3.Size = new System.Drawing.Size(70, 28);
            this.pcGrQty3.TabIndex = 24;
            this.pcGrQty3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrQty_B
            // 
            this.pcGrQty_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty_B.Appearance.Options.UseBackColor = true;
            this.pcGrQty_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty_B.Controls.Add(this.spQty4);
            this.pcGrQty_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty_B.Location = new System.Drawing.Point(510, 112);
            this.pcGrQty_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty_B.Name = "pcGrQty_B";
            this.pcGrQty_B.Size = new System.Drawing.Size(70, 30);
            this.pcGrQty_B.TabIndex = 31;
            this.pcGrQty_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice3
            // 
            this.pcGrPrice3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice3.Appearance.Options.UseBackColor = true;
            this.pcGrPrice3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice3.Controls.Add(this.spUnitPrice3);
            this.pcGrPrice3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice3.Location = new System.Drawing.Point(580, 84);
            this.pcGrPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice3.Name = "pcGrPrice3";
            this.pcGrPrice3.Size = new System.Drawing.Size(100, 28);
            this.pcGrPrice3.TabIndex = 25;
            this.pcGrPrice3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice4_B
            // 
            this.pcGrPrice4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice4_B.Appearance.Options.UseBackColor = true;
            this.pcGrPrice4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice4_B.Controls.Add(this.spUnitPrice4);
            this.pcGrPrice4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice4_B.Location = new System.Drawing.Point(580, 112);
            this.pcGrPrice4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice4_B.Name = "pcGrPrice4_B";
            this.pcGrPrice4_B.Size = new System.Drawing.Size(100, 30);
            this.pcGrPrice4_B.TabIndex = 32;
            this.pcGrPrice4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt3
            // 
            this.pcGrSupplyAmt3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt3.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt3.Controls.Add(this.spItemSupplyAmt3);
            this.pcGrSupplyAmt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt3.Location = new System.Drawing.Point(680, 84);
            this.pcGrSupplyAmt3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt3.Name = "pcGrSupplyAmt3";
            this.pcGrSupplyAmt3.Size = new System.Drawing.Size(130, 28);
            this.pcGrSupplyAmt3.TabIndex = 26;
            this.pcGrSupplyAmt3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt4_B
            // 
            this.pcGrSupplyAmt4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt4_B.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt4_B.Controls.Add(this.spItemSupplyAmt4);
            this.pcGrSupplyAmt4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt4_B.Location = new System.Drawing.Point(680, 112);
            this.pcGrSupplyAmt4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt4_B.Name = "pcGrSupplyAmt4_B";
            this.pcGrSupplyAmt4_B.Size = new System.Drawing.Size(130, 30);
            this.pcGrSupplyAmt4_B.TabIndex = 33;
            this.pcGrSupplyAmt4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt3_R
            // 
            this.pcGrVatAmt3_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt3_R.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt3_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt3_R.Controls.Add(this.spItemVatAmt3);
            this.pcGrVatAmt3_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt3_R.Location = new System.Drawing.Point(810, 84);
            this.pcGrVatAmt3_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt3_R.Name = "pcGrVatAmt3_R";
            this.pcGrVatAmt3_R.Size = new System.Drawing.Size(110, 28);
            this.pcGrVatAmt3_R.TabIndex = 27;
            this.pcGrVatAmt3_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt4_BR
            // 
            this.pcGrVatAmt4_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt4_BR.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt4_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt4_BR.Controls.Add(this.spItemVatAmt4);
            this.pcGrVatAmt4_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt4_BR.Location = new System.Drawing.Point(810, 112);
            this.pcGrVatAmt4_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt4_BR.Name = "pcGrVatAmt4_BR";
            this.pcGrVatAmt4_BR.Size = new System.Drawing.Size(110, 30);
            this.pcGrVatAmt4_BR.TabIndex = 34;
            this.pcGrVatAmt4_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tlp6
            // 
            this.tlp6.ColumnCount = 5;
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp6.Controls.Add(this.lbGrCash, 0, 0);
            this.tlp6.Controls.Add(this.lbGrBill, 2, 0);
            this.tlp6.Controls.Add(this.pcGrCash_B, 0, 1);
            this.tlp6.Controls.Add(this.pcGrcheck_B, 1, 1);
            this.tlp6.Controls.Add(this.lbGrCheck, 1, 0);
            this.tlp6.Controls.Add(this.pcGrReceivable_B, 3, 1);
            this.tlp6.Controls.Add(this.lbGrReceivable, 3, 0);
            this.tlp6.Controls.Add(this.pcGrBill_B, 2, 1);
            this.tlp6.Controls.Add(this.pcGrReceivableType_BR, 4, 0);
            this.tlp6.Location = new System.Drawing.Point(20, 504);
            this.tlp6.Margin = new System.Windows.Forms.Padding(0);
            this.tlp6.Name = "tlp6";
            this.tlp6.RowCount = 2;
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.Size = new System.Drawing.Size(920, 56);
            this.tlp6.TabIndex = 4;
            // 
            // lbGrCash
            // 
            this.lbGrCash.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrCash.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCash.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCash.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCash.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCash.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCash.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCash.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCash.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCash.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCash.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCash.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrCash.Location = new System.Drawing.Point(0, 0);
            this.lbGrCash.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrCash.Name = "lbGrCash";
            this.lbGrCash.Size = new System.Drawing.Size(140, 28);
            this.lbGrCash.TabIndex = 0;
            this.lbGrCash.Text = "현금";
            this.lbGrCash.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrBill
            // 
            this.lbGrBill.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrBill.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBill.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBill.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBill.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBill.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBill.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBill.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBill.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBill.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBill.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrBill.Location = new System.Drawing.Point(280, 0);
            this.lbGrBill.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrBill.Name = "lbGrBill";
            this.lbGrBill.Size = new System.Drawing.Size(140, 28);
            this.lbGrBill.TabIndex = 4;
            this.lbGrBill.Text = "어음";
            this.lbGrBill.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrCash_B
            // 
            this.pcGrCash_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrCash_B.Appearance.Options.UseBackColor = true;
            this.pcGrCash_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrCash_B.Controls.Add(this.spCash);
            this.pcGrCash_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrCash_B.Location = new System.Drawing.Point(0, 28);
            this.pcGrCash_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrCash_B.Name = "pcGrCash_B";
            this.pcGrCash_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrCash_B.TabIndex = 1;
            this.pcGrCash_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrcheck_B
            // 
            this.pcGrcheck_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrcheck_B.Appearance.Options.UseBackColor = true;
            this.pcGrcheck_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrcheck_B.Controls.Add(this.spCheck);
            this.pcGrcheck_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrcheck_B.Location = new System.Drawing.Point(140, 28);
            this.pcGrcheck_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrcheck_B.Name = "pcGrcheck_B";
            this.pcGrcheck_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrcheck_B.TabIndex = 3;
            this.pcGrcheck_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrCheck
            // 
            this.lbGrCheck.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCheck.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCheck.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCheck.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCheck.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCheck.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCheck.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCheck.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCheck.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCheck.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrCheck.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCheck.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCheck.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrCheck.Location = new System.Drawing.Point(140, 0);
            this.lbGrCheck.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrCheck.Name = "lbGrCheck";
            this.lbGrCheck.Size = new System.Drawing.Size(140, 28);
            this.lbGrCheck.TabIndex = 2;
            this.lbGrCheck.Text = "수표";
            this.lbGrCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrReceivable_B
            // 
            this.pcGrReceivable_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrReceivable_B.Appearance.Options.UseBackColor = true;
            this.pcGrReceivable_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrReceivable_B.Controls.Add(this.spReceivable);
            this.pcGrReceivable_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrReceivable_B.Location = new System.Drawing.Point(420, 28);
            this.pcGrReceivable_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrReceivable_B.Name = "pcGrReceivable_B";
            this.pcGrReceivable_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrReceivable_B.TabIndex = 7;
            this.pcGrReceivable_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrReceivable
            // 
            this.lbGrReceivable.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrReceivable.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrReceivable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrReceivable.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrReceivable.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrReceivable.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrReceivable.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrReceivable.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrReceivable.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrReceivable.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrReceivable.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrReceivable.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrReceivable.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrReceivable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrReceivable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrReceivable.Location = new System.Drawing.Point(420, 0);
            this.lbGrReceivable.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrReceivable.Name = "lbGrReceivable";
            this.lbGrReceivable.Size = new System.Drawing.Size(140, 28);
            this.lbGrReceivable.TabIndex = 6;
            this.lbGrReceivable.Text = "외상미수금";
            this.lbGrReceivable.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrBill_B
            // 
            this.pcGrBill_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrBill_B.Appearance.Options.UseBackColor = true;
            this.pcGrBill_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrBill_B.Controls.Add(this.spBill);
            this.pcGrBill_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrBill_B.Location = new System.Drawing.Point(280, 28);
            this.pcGrBill_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrBill_B.Name = "pcGrBill_B";
            this.pcGrBill_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrBill_B.TabIndex = 5;
            this.pcGrBill_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrReceivableType_BR
            // 
            this.pcGrReceivableType_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrReceivableType_BR.Appearance.Options.UseBackColor = true;
            this.pcGrReceivableType_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrReceivableType_BR.Controls.Add(this.rgpay);
            this.pcGrReceivableType_BR.Controls.Add(this.labelControl2);
            this.pcGrReceivableType_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrReceivableType_BR.Location = new System.Drawing.Point(560, 0);
            this.pcGrReceivableType_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrReceivableType_BR.Name = "pcGrReceivableType_BR";
            this.tlp6.SetRowSpan(this.pcGrReceivableType_BR, 2);
            this.pcGrReceivableType_BR.Size = new System.Drawing.Size(360, 56);
            this.pcGrReceivableType_BR.TabIndex = 8;
            this.pcGrReceivableType_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // rgpay
            // 
            this.rgpay.Location = new System.Drawing.Point(145, 5);
            this.rgpay.Name = "rgpay";
            this.rgpay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgpay.Properties.Appearance.Options.UseFont = true;
            this.rgpay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpay.Properties.Columns = 1;
            this.rgpay.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1L)), "청구"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2L)), "영수")});
            this.rgpay.Size = new System.Drawing.Size(57, 46);
            this.rgpay.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(81, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(138, 12);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "이 금액을 (               )함";
            // 
            // webBrowserTx
            // 
            this.webBrowserTx.Location = new System.Drawing.Point(123, 654);
            this.webBrowserTx.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserTx.Name = "webBrowserTx";
            this.webBrowserTx.Size = new System.Drawing.Size(86, 36);
            this.webBrowserTx.TabIndex = 6;
            this.webBrowserTx.Visible = false;
            // 
            // webBrowserRx
            // 
            this.webBrowserRx.Location = new System.Drawing.Point(16, 654);
            this.webBrowserRx.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRx.Name = "webBrowserRx";
            this.webBrowserRx.Size = new System.Drawing.Size(86, 36);
            this.webBrowserRx.TabIndex = 6;
            this.webBrowserRx.Visible = false;
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 8;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp1.Controls.Add(this.lbGrBillType_B, 0, 0);
            this.tlp1.Controls.Add(this.lbGrNumType_B, 4, 0);
            this.tlp1.Controls.Add(this.pcGrTaxType_B, 1, 0);
            this.tlp1.Controls.Add(this.pcGrNumType_BR, 5, 0);
            this.tlp1.Location = new System.Drawing.Point(20, 22);
            this.tlp1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 1;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp1.Size = new System.Drawing.Size(920, 28);
            this.tlp1.TabIndex = 2;
            // 
            // lbGrBillType_B
            // 
            this.lbGrBillType_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrBillType_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBillType_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBillType_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBillType_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBillType_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBillType_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBillType_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBillType_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBillType_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBillType_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrBillType_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBillType_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBillType_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrBillType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrBillType_B.Location = new System.Drawing.Point(0, 0);
            this.lbGrBillType_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrBillType_B.Name = "lbGrBillType_B";
            this.lbGrBillType_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrBillType_B.TabIndex = 0;
            this.lbGrBillType_B.Text = "* 종류";
            this.lbGrBillType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrNumType_B
            // 
            this.lbGrNumType_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrNumType_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrNumType_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrNumType_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrNumType_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrNumType_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrNumType_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrNumType_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrNumType_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrNumType_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrNumType_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrNumType_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrNumType_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrNumType_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrNumType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrNumType_B.Location = new System.Drawing.Point(460, 0);
            this.lbGrNumType_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrNumType_B.Name = "lbGrNumType_B";
            this.lbGrNumType_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrNumType_B.TabIndex = 4;
            this.lbGrNumType_B.Text = "* 공급받는자 :";
            this.lbGrNumType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrTaxType_B
            // 
            this.pcGrTaxType_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTaxType_B.Appearance.Options.UseBackColor = true;
            this.pcGrTaxType_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp1.SetColumnSpan(this.pcGrTaxType_B, 3);
            this.pcGrTaxType_B.Controls.Add(this.rgTaxType);
            this.pcGrTaxType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrTaxType_B.Location = new System.Drawing.Point(90, 0);
            this.pcGrTaxType_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTaxType_B.Name = "pcGrTaxType_B";
            this.pcGrTaxType_B.Size = new System.Drawing.Size(370, 28);
            this.pcGrTaxType_B.TabIndex = 1;
            this.pcGrTaxType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // rgTaxType
            // 
            this.rgTaxType.EditValue = "1";
            this.rgTaxType.Location = new System.Drawing.Point(10, 5);
            this.rgTaxType.Margin = new System.Windows.Forms.Padding(2);
            this.rgTaxType.Name = "rgTaxType";
            this.rgTaxType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgTaxType.Properties.Appearance.Options.UseFont = true;
            this.rgTaxType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTaxType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgTaxType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1L)), "부가세포함"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2L)), "부가세별도"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(3L)), "영세율"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(5L)), "면세")});
            this.rgTaxType.Size = new System.Drawing.Size(350, 18);
            this.rgTaxType.TabIndex = 0;
            this.rgTaxType.SelectedIndexChanged += new System.EventHandler(this.rgTaxType_SelectedIndexChanged);
            // 
            // pcGrNumType_BR
            // 
            this.pcGrNumType_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrNumType_BR.Appearance.Options.UseBackColor = true;
            this.pcGrNumType_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp1.SetColumnSpan(this.pcGrNumType_BR, 3);
            this.pcGrNumType_BR.Controls.Add(this.rgOtype);
            this.pcGrNumType_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrNumType_BR.Location = new System.Drawing.Point(550, 0);
            this.pcGrNumType_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrNumType_BR.Name = "pcGrNumType_BR";
            this.pcGrNumType_BR.Size = new System.Drawing.Size(370, 28);
            this.pcGrNumType_BR.TabIndex = 7;
            this.pcGrNumType_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // rgOtype
            // 
            this.rgOtype.EditValue = "1";
            this.rgOtype.Location = new System.Drawing.Point(10, 5);
            this.rgOtype.Margin = new System.Windows.Forms.Padding(2);
            this.rgOtype.Name = "rgOtype";
            this.rgOtype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgOtype.Properties.Appearance.Options.UseFont = true;
            this.rgOtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOtype.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgOtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1L)), "사업자등록번호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2L)), "주민등록번호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(3L)), "외국인번호")});
            this.rgOtype.Size = new System.Drawing.Size(350, 18);
            this.rgOtype.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(15, 15);
            this.xtraTabControl1.LookAndFeel.SkinName = "VS2010";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabTax1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(960, 589);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabTax1});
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
            this.xtraTabTax1.Name = "xtraTabTax1";
            this.xtraTabTax1.Size = new System.Drawing.Size(958, 579);
            this.xtraTabTax1.Text = "세금계산서 - 일반";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tlp6);
            this.panelControl1.Controls.Add(this.tlp4);
            this.panelControl1.Controls.Add(this.tlp5);
            this.panelControl1.Controls.Add(this.tlp3);
            this.panelControl1.Controls.Add(this.tlp1);
            this.panelControl1.Controls.Add(this.tlp2);
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(958, 579);
            this.panelControl1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lbGrPreTaxNumber_B, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.plGrModify_B, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.plGrPreTaxNumber_BR, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbGrModify_B, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 22);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(920, 28);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lbGrPreTaxNumber_B
            // 
            this.lbGrPreTaxNumber_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrPreTaxNumber_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPreTaxNumber_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPreTaxNumber_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPreTaxNumber_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPreTaxNumber_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrPreTaxNumber_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrPreTaxNumber_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrPreTaxNumber_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrPreTaxNumber_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrPreTaxNumber_B.Location = new System.Drawing.Point(460, 0);
            this.lbGrPreTaxNumber_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrPreTaxNumber_B.Name = "lbGrPreTaxNumber_B";
            this.lbGrPreTaxNumber_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrPreTaxNumber_B.TabIndex = 4;
            this.lbGrPreTaxNumber_B.Text = "당초 세금계산서 승인번호";
            this.lbGrPreTaxNumber_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // plGrModify_B
            // 
            this.plGrModify_B.Appearance.BackColor = System.Drawing.Color.White;
        }
    }
}

#pragma warning restore 1591
