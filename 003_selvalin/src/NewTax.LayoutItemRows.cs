namespace selvalin {
    public partial class NewTax : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice1.Properties)).Mask.EditMask = "n2";
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).TabIndex = 0;
            this.spUnitPrice1.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spMonth2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth2)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spMonth2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spMonth2)).Name = "spMonth2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spMonth2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth2.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth2.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spMonth2)).Size = new System.Drawing.Size(24, 18);
            ((System.Windows.Forms.Control)(this.spMonth2)).TabIndex = 0;
            // 
            // txtItem2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem2)).EditValue = "12";
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtItem2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtItem2)).Name = "txtItem2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtItem2)).Size = new System.Drawing.Size(368, 18);
            ((System.Windows.Forms.Control)(this.txtItem2)).TabIndex = 0;
            // 
            // spQty2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty2)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spQty2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spQty2)).Name = "spQty2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spQty2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty2.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty2.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spQty2)).Size = new System.Drawing.Size(50, 18);
            ((System.Windows.Forms.Control)(this.spQty2)).TabIndex = 0;
            this.spQty2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spUnitPrice2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice2)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Name = "spUnitPrice2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice2.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).TabIndex = 0;
            this.spUnitPrice2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spItemSupplyAmt2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt2)).EditValue = new decimal(new int[] {
            -1097262483,
            28,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).Name = "spItemSupplyAmt2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spItemSupplyAmt2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemSupplyAmt2.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).Size = new System.Drawing.Size(110, 18);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).TabIndex = 0;
            this.spItemSupplyAmt2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spItemVatAmt2
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt2)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemVatAmt2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemVatAmt2)).Name = "spItemVatAmt2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceDisabled.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceDisabled.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceFocused.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spItemVatAmt2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt2.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt2.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spItemVatAmt2)).Size = new System.Drawing.Size(90, 18);
            ((System.Windows.Forms.Control)(this.spItemVatAmt2)).TabIndex = 0;
            this.spItemVatAmt2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spMonth3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth3)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spMonth3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spMonth3)).Name = "spMonth3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth3.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spMonth3.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth3.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth3.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spMonth3)).Size = new System.Drawing.Size(24, 18);
            ((System.Windows.Forms.Control)(this.spMonth3)).TabIndex = 0;
            // 
            // txtItem3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem3)).EditValue = "12";
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtItem3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtItem3)).Name = "txtItem3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtItem3)).Size = new System.Drawing.Size(368, 18);
            ((System.Windows.Forms.Control)(this.txtItem3)).TabIndex = 0;
            // 
            // spQty3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty3)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spQty3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spQty3)).Name = "spQty3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty3.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spQty3.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty3.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty3.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spQty3)).Size = new System.Drawing.Size(50, 18);
            ((System.Windows.Forms.Control)(this.spQty3)).TabIndex = 0;
            this.spQty3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spUnitPrice3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice3)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spUnitPrice3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spUnitPrice3)).Name = "spUnitPrice3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice3.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice3.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spUnitPrice3)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice3)).TabIndex = 0;
            this.spUnitPrice3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spItemSupplyAmt3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt3)).EditValue = new decimal(new int[] {
            -1097262483,
            28,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt3)).Name = "spItemSupplyAmt3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt3.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spItemSupplyAmt3.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemSupplyAmt3.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt3)).Size = new System.Drawing.Size(110, 18);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt3)).TabIndex = 0;
            this.spItemSupplyAmt3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spItemVatAmt3
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt3)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt3)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemVatAmt3)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemVatAmt3)).Name = "spItemVatAmt3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceDisabled.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceDisabled.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceFocused.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt3.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spItemVatAmt3.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt3.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt3.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spItemVatAmt3)).Size = new System.Drawing.Size(90, 18);
            ((System.Windows.Forms.Control)(this.spItemVatAmt3)).TabIndex = 0;
            this.spItemVatAmt3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spMonth4
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth4)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth4)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spMonth4)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spMonth4)).Name = "spMonth4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth4.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spMonth4.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth4.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth4.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spMonth4)).Size = new System.Drawing.Size(24, 18);
            ((System.Windows.Forms.Control)(this.spMonth4)).TabIndex = 0;
            // 
            // txtItem4
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem4)).EditValue = "12";
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem4)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtItem4)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtItem4)).Name = "txtItem4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem4.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtItem4)).Size = new System.Drawing.Size(368, 18);
            ((System.Windows.Forms.Control)(this.txtItem4)).TabIndex = 0;
            // 
            // spQty4
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty4)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty4)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spQty4)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spQty4)).Name = "spQty4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty4.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spQty4.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty4.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty4.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spQty4)).Size = new System.Drawing.Size(50, 18);
            ((System.Windows.Forms.Control)(this.spQty4)).TabIndex = 0;
            this.spQty4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spUnitPrice4
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice4)).EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice4)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spUnitPrice4)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spUnitPrice4)).Name = "spUnitPrice4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice4.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice4.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spUnitPrice4)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice4)).TabIndex = 0;
            this.spUnitPrice4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            // 
            // spItemSupplyAmt4
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt4)).EditValue = new decimal(new int[] {
            -1097262483,
            28,
            0,
            0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt4)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt4)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt4)).Name = "spItemSupplyAmt4";
        }
    }
}
