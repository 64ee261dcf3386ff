/*
 * Styles the recipient labels and builds the date and amount grid, routing their painting through
 * BorderPaint.
 */
using DevExpress.XtraEditors;
namespace selvalin
{
    public partial class NewTax : XtraForm
    {

      
        private void InitializeComponentPart5()
        {
            this.lbRxEmail_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxEmail_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxEmail_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxEmail_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxEmail_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxEmail_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxEmail_B.Location = new System.Drawing.Point(30, 130);
            this.lbRxEmail_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxEmail_B.Name = "lbRxEmail_B";
            this.lbRxEmail_B.Size = new System.Drawing.Size(60, 46);
            this.lbRxEmail_B.TabIndex = 15;
            this.lbRxEmail_B.Text = "이메일";
            this.lbRxEmail_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxRegNum
            // 
            this.lbRxRegNum.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxRegNum.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRegNum.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxRegNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRegNum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRegNum.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRegNum.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRegNum.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRegNum.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRegNum.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRegNum.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRegNum.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRegNum.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRegNum.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRegNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxRegNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxRegNum.Location = new System.Drawing.Point(30, 0);
            this.lbRxRegNum.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxRegNum.Name = "lbRxRegNum";
            this.lbRxRegNum.Size = new System.Drawing.Size(60, 46);
            this.lbRxRegNum.TabIndex = 1;
            this.lbRxRegNum.Text = "  등록\r\n* 번호";
            this.lbRxRegNum.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxBizType
            // 
            this.lbRxBizType.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxBizType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxBizType.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxBizType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizType.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxBizType.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizType.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizType.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxBizType.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizType.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizType.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxBizType.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizType.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxBizType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxBizType.Location = new System.Drawing.Point(30, 102);
            this.lbRxBizType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxBizType.Name = "lbRxBizType";
            this.lbRxBizType.Size = new System.Drawing.Size(60, 28);
            this.lbRxBizType.TabIndex = 11;
            this.lbRxBizType.Text = "업태";
            this.lbRxBizType.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRx_B
            // 
            this.lbRx_B.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.lbRx_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRx_B.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRx_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRx_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRx_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRx_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRx_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRx_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRx_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRx_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRx_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRx_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRx_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRx_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRx_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbRx_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRx_B.LineColor = System.Drawing.Color.Transparent;
            this.lbRx_B.Location = new System.Drawing.Point(0, 0);
            this.lbRx_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbRx_B.Name = "lbRx_B";
            this.tlp3.SetRowSpan(this.lbRx_B, 5);
            this.lbRx_B.Size = new System.Drawing.Size(30, 176);
            this.lbRx_B.TabIndex = 0;
            this.lbRx_B.Text = "공\r\n급\r\n받\r\n는\r\n자";
            this.lbRx_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxRepName
            // 
            this.lbRxRepName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxRepName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRepName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxRepName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRepName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRepName.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRepName.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRepName.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRepName.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRepName.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRepName.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRepName.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxRepName.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRepName.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRepName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxRepName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxRepName.Location = new System.Drawing.Point(276, 46);
            this.lbRxRepName.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxRepName.Name = "lbRxRepName";
            this.lbRxRepName.Size = new System.Drawing.Size(60, 28);
            this.lbRxRepName.TabIndex = 7;
            this.lbRxRepName.Text = "* 성명";
            this.lbRxRepName.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxSubRegNum
            // 
            this.lbRxSubRegNum.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxSubRegNum.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxSubRegNum.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxSubRegNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxSubRegNum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxSubRegNum.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxSubRegNum.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxSubRegNum.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxSubRegNum.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxSubRegNum.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxSubRegNum.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxSubRegNum.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxSubRegNum.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxSubRegNum.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxSubRegNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxSubRegNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxSubRegNum.Location = new System.Drawing.Point(276, 0);
            this.lbRxSubRegNum.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxSubRegNum.Name = "lbRxSubRegNum";
            this.lbRxSubRegNum.Size = new System.Drawing.Size(60, 46);
            this.lbRxSubRegNum.TabIndex = 3;
            this.lbRxSubRegNum.Text = "종사업장\r\n번호";
            this.lbRxSubRegNum.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxAddress
            // 
            this.lbRxAddress.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxAddress.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxAddress.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxAddress.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxAddress.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxAddress.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxAddress.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxAddress.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxAddress.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxAddress.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxAddress.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxAddress.Location = new System.Drawing.Point(30, 74);
            this.lbRxAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxAddress.Name = "lbRxAddress";
            this.lbRxAddress.Size = new System.Drawing.Size(60, 28);
            this.lbRxAddress.TabIndex = 9;
            this.lbRxAddress.Text = "사업장";
            this.lbRxAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxCustName
            // 
            this.lbRxCustName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxCustName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxCustName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxCustName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxCustName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxCustName.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxCustName.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxCustName.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxCustName.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxCustName.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxCustName.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxCustName.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbRxCustName.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxCustName.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxCustName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxCustName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxCustName.Location = new System.Drawing.Point(30, 46);
            this.lbRxCustName.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxCustName.Name = "lbRxCustName";
            this.lbRxCustName.Size = new System.Drawing.Size(60, 28);
            this.lbRxCustName.TabIndex = 5;
            this.lbRxCustName.Text = "* 상호";
            this.lbRxCustName.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tlp4
            // 
            this.tlp4.ColumnCount = 8;
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp4.Controls.Add(this.lbGrWriteDate, 0, 0);
            this.tlp4.Controls.Add(this.lbGrWarnning_B, 0, 1);
            this.tlp4.Controls.Add(this.lbGrTotalAmt, 2, 0);
            this.tlp4.Controls.Add(this.lbGrSupplyAmt, 4, 0);
            this.tlp4.Controls.Add(this.lbGrVatAmt, 6, 0);
            this.tlp4.Controls.Add(this.lbGrMemo_B, 4, 1);
            this.tlp4.Controls.Add(this.pcGrWriteDate, 1, 0);
            this.tlp4.Controls.Add(this.pcGrTotalAmt, 3, 0);
            this.tlp4.Controls.Add(this.pcGrSupplyAmt, 5, 0);
            this.tlp4.Controls.Add(this.pcGrVatAmt_R, 7, 0);
            this.tlp4.Controls.Add(this.pcGrMemo_BR, 5, 1);
            this.tlp4.Location = new System.Drawing.Point(20, 266);
            this.tlp4.Margin = new System.Windows.Forms.Padding(0);
            this.tlp4.Name = "tlp4";
            this.tlp4.RowCount = 2;
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp4.Size = new System.Drawing.Size(920, 56);
            this.tlp4.TabIndex = 2;
            // 
            // lbGrWriteDate
            // 
            this.lbGrWriteDate.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrWriteDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWriteDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteDate.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWriteDate.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteDate.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteDate.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWriteDate.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteDate.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteDate.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWriteDate.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteDate.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrWriteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrWriteDate.Location = new System.Drawing.Point(0, 0);
            this.lbGrWriteDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrWriteDate.Name = "lbGrWriteDate";
            this.lbGrWriteDate.Size = new System.Drawing.Size(90, 28);
            this.lbGrWriteDate.TabIndex = 0;
            this.lbGrWriteDate.Text = "* 작성일자";
            this.lbGrWriteDate.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrWarnning_B
            // 
            this.lbGrWarnning_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrWarnning_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWarnning_B.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbGrWarnning_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWarnning_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWarnning_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWarnning_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWarnning_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWarnning_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWarnning_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWarnning_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWarnning_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrWarnning_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWarnning_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWarnning_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlp4.SetColumnSpan(this.lbGrWarnning_B, 4);
            this.lbGrWarnning_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrWarnning_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrWarnning_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrWarnning_B.Name = "lbGrWarnning_B";
            this.lbGrWarnning_B.Size = new System.Drawing.Size(460, 28);
            this.lbGrWarnning_B.TabIndex = 8;
            this.lbGrWarnning_B.Text = "※ 작성일자는 공급연월일을 의미함";
            this.lbGrWarnning_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrTotalAmt
            // 
            this.lbGrTotalAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrTotalAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrTotalAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrTotalAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrTotalAmt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrTotalAmt.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrTotalAmt.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrTotalAmt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrTotalAmt.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrTotalAmt.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrTotalAmt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrTotalAmt.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrTotalAmt.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrTotalAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrTotalAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrTotalAmt.Location = new System.Drawing.Point(276, 0);
            this.lbGrTotalAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrTotalAmt.Name = "lbGrTotalAmt";
            this.lbGrTotalAmt.Size = new System.Drawing.Size(60, 28);
            this.lbGrTotalAmt.TabIndex = 2;
            this.lbGrTotalAmt.Text = "합계금액";
            this.lbGrTotalAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrSupplyAmt
            // 
            this.lbGrSupplyAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrSupplyAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrSupplyAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrSupplyAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrSupplyAmt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrSupplyAmt.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrSupplyAmt.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrSupplyAmt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrSupplyAmt.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrSupplyAmt.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrSupplyAmt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrSupplyAmt.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrSupplyAmt.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrSupplyAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrSupplyAmt.Location = new System.Drawing.Point(460, 0);
            this.lbGrSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrSupplyAmt.Name = "lbGrSupplyAmt";
            this.lbGrSupplyAmt.Size = new System.Drawing.Size(90, 28);
            this.lbGrSupplyAmt.TabIndex = 4;
            this.lbGrSupplyAmt.Text = "공급가액";
            this.lbGrSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrVatAmt
            // 
            this.lbGrVatAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrVatAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrVatAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrVatAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrVatAmt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrVatAmt.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrVatAmt.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrVatAmt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrVatAmt.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrVatAmt.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrVatAmt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrVatAmt.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrVatAmt.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrVatAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrVatAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrVatAmt.Location = new System.Drawing.Point(736, 0);
            this.lbGrVatAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrVatAmt.Name = "lbGrVatAmt";
            this.lbGrVatAmt.Size = new System.Drawing.Size(60, 28);
            this.lbGrVatAmt.TabIndex = 6;
            this.lbGrVatAmt.Text = "세액";
            this.lbGrVatAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo_B
            // 
            this.lbGrMemo_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo_B.Location = new System.Drawing.Point(460, 28);
            this.lbGrMemo_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo_B.Name = "lbGrMemo_B";
            this.lbGrMemo_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrMemo_B.TabIndex = 9;
            this.lbGrMemo_B.Text = "비고";
            this.lbGrMemo_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrWriteDate
            // 
            this.pcGrWriteDate.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrWriteDate.Appearance.Options.UseBackColor = true;
            this.pcGrWriteDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrWriteDate.Controls.Add(this.dtWriteDate);
            this.pcGrWriteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrWriteDate.Location = new System.Drawing.Point(90, 0);
            this.pcGrWriteDate.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrWriteDate.Name = "pcGrWriteDate";
            this.pcGrWriteDate.Size = new System.Drawing.Size(186, 28);
            this.pcGrWriteDate.TabIndex = 1;
            this.pcGrWriteDate.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtWriteDate
            // 
            this.dtWriteDate.EditValue = null;
            this.dtWriteDate.EnterMoveNextControl = true;
            this.dtWriteDate.Location = new System.Drawing.Point(10, 5);
            this.dtWriteDate.Name = "dtWriteDate";
            this.dtWriteDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtWriteDate.Properties.Appearance.Options.UseFont = true;
            this.dtWriteDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtWriteDate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtWriteDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtWriteDate.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtWriteDate.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtWriteDate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtWriteDate.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtWriteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtWriteDate.Properties.EditFormat.FormatString = "";
            this.dtWriteDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtWriteDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtWriteDate.Size = new System.Drawing.Size(125, 18);
            this.dtWriteDate.TabIndex = 0;
            this.dtWriteDate.DateTimeChanged += new System.EventHandler(this.dtWriteDate_DateTimeChanged);
            // 
            // pcGrTotalAmt
            // 
            this.pcGrTotalAmt.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTotalAmt.Appearance.Options.UseBackColor = true;
            this.pcGrTotalAmt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTotalAmt.Controls.Add(this.spTotalAmt);
            this.pcGrTotalAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrTotalAmt.Location = new System.Drawing.Point(336, 0);
            this.pcGrTotalAmt.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTotalAmt.Name = "pcGrTotalAmt";
            this.pcGrTotalAmt.Size = new System.Drawing.Size(124, 28);
            this.pcGrTotalAmt.TabIndex = 3;
            this.pcGrTotalAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spTotalAmt
            // 
            this.spTotalAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTotalAmt.EnterMoveNextControl = true;
            this.spTotalAmt.Location = new System.Drawing.Point(10, 5);
            this.spTotalAmt.Name = "spTotalAmt";
            this.spTotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spTotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spTotalAmt.Properties.Appearance.Options.UseBackColor = true;
            this.spTotalAmt.Properties.Appearance.Options.UseFont = true;
            this.spTotalAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.spTotalAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spTotalAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.spTotalAmt.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spTotalAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.spTotalAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spTotalAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.spTotalAmt.Properties.AppearanceFocused.Options.UseFont = true;
            this.spTotalAmt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.spTotalAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spTotalAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.spTotalAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spTotalAmt.Properties.DisplayFormat.FormatString = "N0";
            this.spTotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spTotalAmt.Properties.Mask.EditMask = "n0";
            this.spTotalAmt.Properties.ReadOnly = true;
            this.spTotalAmt.Size = new System.Drawing.Size(104, 18);
            this.spTotalAmt.TabIndex = 0;
            this.spTotalAmt.TabStop = false;
            // 
            // pcGrSupplyAmt
            // 
            this.pcGrSupplyAmt.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt.Controls.Add(this.spSupplyAmt);
            this.pcGrSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt.Location = new System.Drawing.Point(550, 0);
            this.pcGrSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt.Name = "pcGrSupplyAmt";
            this.pcGrSupplyAmt.Size = new System.Drawing.Size(186, 28);
            this.pcGrSupplyAmt.TabIndex = 5;
            this.pcGrSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spSupplyAmt
            // 
            this.spSupplyAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spSupplyAmt.EnterMoveNextControl = true;
            this.spSupplyAmt.Location = new System.Drawing.Point(10, 5);
            this.spSupplyAmt.Name = "spSupplyAmt";
            this.spSupplyAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spSupplyAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spSupplyAmt.Properties.Appearance.Options.UseBackColor = true;
            this.spSupplyAmt.Properties.Appearance.Options.UseFont = true;
            this.spSupplyAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.spSupplyAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spSupplyAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.spSupplyAmt.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spSupplyAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.spSupplyAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spSupplyAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.spSupplyAmt.Properties.AppearanceFocused.Options.UseFont = true;
            this.spSupplyAmt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.spSupplyAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spSupplyAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.spSupplyAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spSupplyAmt.Properties.DisplayFormat.FormatString = "N0";
            this.spSupplyAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spSupplyAmt.Properties.Mask.EditMask = "n0";
            this.spSupplyAmt.Size = new System.Drawing.Size(125, 18);
            this.spSupplyAmt.TabIndex = 0;
            this.spSupplyAmt.TabStop = false;
            // 
            // pcGrVatAmt_R
            // 
            this.pcGrVatAmt_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt_R.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt_R.Controls.Add(this.spVatAmt);
            this.pcGrVatAmt_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt_R.Location = new System.Drawing.Point(796, 0);
            this.pcGrVatAmt_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt_R.Name = "pcGrVatAmt_R";
            this.pcGrVatAmt_R.Size = new System.Drawing.Size(124, 28);
            this.pcGrVatAmt_R.TabIndex = 7;
            this.pcGrVatAmt_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spVatAmt
            // 
            this.spVatAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVatAmt.EnterMoveNextControl = true;
            this.spVatAmt.Location = new System.Drawing.Point(10, 5);
            this.spVatAmt.Name = "spVatAmt";
            this.spVatAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spVatAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spVatAmt.Properties.Appearance.Options.UseBackColor = true;
            this.spVatAmt.Properties.Appearance.Options.UseFont = true;
            this.spVatAmt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.spVatAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spVatAmt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.spVatAmt.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spVatAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.spVatAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spVatAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.spVatAmt.Properties.AppearanceFocused.Options.UseFont = true;
            this.spVatAmt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.spVatAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spVatAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.spVatAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spVatAmt.Properties.DisplayFormat.FormatString = "N0";
            this.spVatAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spVatAmt.Properties.Mask.EditMask = "n0";
            this.spVatAmt.Size = new System.Drawing.Size(104, 18);
            this.spVatAmt.TabIndex = 0;
            this.spVatAmt.TabStop = false;
            // 
            // pcGrMemo_BR
            // 
            this.pcGrMemo_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo_BR.Appearance.Options.UseBackColor = true;
        }
    }
}
