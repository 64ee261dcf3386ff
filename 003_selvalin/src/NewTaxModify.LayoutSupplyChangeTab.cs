using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace selvalin
{
	public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart5() {
            this.lcGrMemo23.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo23.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo23.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo23.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo23.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo23.Location = new System.Drawing.Point(204, 0);
            this.lcGrMemo23.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo23.Name = "lcGrMemo23";
            this.lcGrMemo23.Size = new System.Drawing.Size(144, 28);
            this.lcGrMemo23.TabIndex = 1;
            this.lcGrMemo23.Text = "비고 ";
            this.lcGrMemo23.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo22
            // 
            this.lcGrMemo22.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrMemo22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo22.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo22.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo22.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo22.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo22.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo22.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo22.Location = new System.Drawing.Point(60, 0);
            this.lcGrMemo22.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo22.Name = "lcGrMemo22";
            this.lcGrMemo22.Size = new System.Drawing.Size(144, 28);
            this.lcGrMemo22.TabIndex = 0;
            this.lcGrMemo22.Text = "작성월일";
            this.lcGrMemo22.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo21
            // 
            this.lcGrMemo21.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lcGrMemo21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo21.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo21.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo21.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo21.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo21.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo21.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo21.Location = new System.Drawing.Point(0, 0);
            this.lcGrMemo21.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo21.Name = "lcGrMemo21";
            this.lcGrMemo21.Size = new System.Drawing.Size(60, 28);
            this.lcGrMemo21.TabIndex = 0;
            this.lcGrMemo21.Text = "구분";
            this.lcGrMemo21.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo211_R
            // 
            this.lcGrMemo211_R.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo211_R.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo211_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo211_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo211_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo211_R.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo211_R.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo211_R.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo211_R.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo211_R.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo211_R.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo211_R.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo211_R.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo211_R.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo211_R.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo211_R.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo211_R.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo211_R.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo211_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo211_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo211_R.Location = new System.Drawing.Point(492, 28);
            this.lcGrMemo211_R.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo211_R.Name = "lcGrMemo211_R";
            this.lcGrMemo211_R.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo211_R, 2);
            this.lcGrMemo211_R.Size = new System.Drawing.Size(146, 36);
            this.lcGrMemo211_R.TabIndex = 14;
            this.lcGrMemo211_R.Text = " 착오사실을 인식한날";
            this.lcGrMemo211_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo29_B
            // 
            this.lcGrMemo29_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo29_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo29_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo29_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo29_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo29_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo29_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo29_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo29_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo29_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo29_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo29_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo29_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo29_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo29_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo29_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo29_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo29_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo29_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo29_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo29_B.Location = new System.Drawing.Point(204, 28);
            this.lcGrMemo29_B.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo29_B.Name = "lcGrMemo29_B";
            this.lcGrMemo29_B.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo29_B, 4);
            this.lcGrMemo29_B.Size = new System.Drawing.Size(144, 72);
            this.lcGrMemo29_B.TabIndex = 12;
            this.lcGrMemo29_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo28_B
            // 
            this.lcGrMemo28_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo28_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo28_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo28_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo28_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo28_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo28_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo28_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo28_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo28_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo28_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo28_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo28_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo28_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo28_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo28_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo28_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcGrMemo28_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo28_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo28_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo28_B.Location = new System.Drawing.Point(60, 28);
            this.lcGrMemo28_B.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo28_B.Name = "lcGrMemo28_B";
            this.lcGrMemo28_B.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo28_B, 4);
            this.lcGrMemo28_B.Size = new System.Drawing.Size(144, 72);
            this.lcGrMemo28_B.TabIndex = 11;
            this.lcGrMemo28_B.Text = " 당초 세금계산서 작성일";
            this.lcGrMemo28_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo26
            // 
            this.lcGrMemo26.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo26.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo26.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo26.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo26.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo26.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo26.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo26.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo26.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo26.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo26.Location = new System.Drawing.Point(0, 28);
            this.lcGrMemo26.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo26.Name = "lcGrMemo26";
            this.lcGrMemo26.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo26, 2);
            this.lcGrMemo26.Size = new System.Drawing.Size(60, 36);
            this.lcGrMemo26.TabIndex = 11;
            this.lcGrMemo26.Text = "착오";
            this.lcGrMemo26.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo27_B
            // 
            this.lcGrMemo27_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo27_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo27_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo27_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo27_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo27_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo27_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo27_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo27_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo27_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo27_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo27_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo27_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo27_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo27_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo27_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo27_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo27_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo27_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo27_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo27_B.Location = new System.Drawing.Point(0, 64);
            this.lcGrMemo27_B.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo27_B.Name = "lcGrMemo27_B";
            this.lcGrMemo27_B.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo27_B, 2);
            this.lcGrMemo27_B.Size = new System.Drawing.Size(60, 36);
            this.lcGrMemo27_B.TabIndex = 11;
            this.lcGrMemo27_B.Text = "착오 외";
            this.lcGrMemo27_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo212_BR
            // 
            this.lcGrMemo212_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo212_BR.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo212_BR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo212_BR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo212_BR.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo212_BR.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo212_BR.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo212_BR.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo212_BR.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo212_BR.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo212_BR.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo212_BR.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo212_BR.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo212_BR.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo212_BR.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcGrMemo212_BR.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo212_BR.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo212_BR.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcGrMemo212_BR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo212_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo212_BR.Location = new System.Drawing.Point(492, 64);
            this.lcGrMemo212_BR.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo212_BR.Name = "lcGrMemo212_BR";
            this.lcGrMemo212_BR.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo212_BR, 2);
            this.lcGrMemo212_BR.Size = new System.Drawing.Size(146, 36);
            this.lcGrMemo212_BR.TabIndex = 14;
            this.lcGrMemo212_BR.Text = " 확정신고 기한가지 발급";
            this.lcGrMemo212_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // xtraTabTax3
            // 
            this.xtraTabTax3.Controls.Add(this.panelControl3);
            this.xtraTabTax3.Name = "xtraTabTax3";
            this.xtraTabTax3.Size = new System.Drawing.Size(678, 348);
            this.xtraTabTax3.Text = "공급가액변동";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.pcGrTitle3_BR);
            this.panelControl3.Controls.Add(this.tlpModify_02);
            this.panelControl3.Controls.Add(this.tableLayoutPanel5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(678, 348);
            this.panelControl3.TabIndex = 6;
            // 
            // pcGrTitle3_BR
            // 
            this.pcGrTitle3_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle3_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle3_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle3_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle3_BR.Controls.Add(this.tableLayoutPanel4);
            this.pcGrTitle3_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle3_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle3_BR.Name = "pcGrTitle3_BR";
            this.pcGrTitle3_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle3_BR.Size = new System.Drawing.Size(638, 55);
            this.pcGrTitle3_BR.TabIndex = 6;
            this.pcGrTitle3_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl9, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl10, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(636, 53);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl8.Size = new System.Drawing.Size(636, 18);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = " • 일부 계약의 해제등에 따라 공급가액에 추가 또는, 차감되는 금액이 발생한 경우";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(0, 18);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl9.Size = new System.Drawing.Size(636, 18);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "   증감사유가 발생한 날을 작성일자로 기재하고, 추가되는 금액은 정(+)의 세금계산서를 발급하고, \r\n";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(0, 36);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl10.Size = new System.Drawing.Size(636, 18);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "   차감되는 금액은 부(-)의 표시를 하여 발급";
            // 
            // tlpModify_02
            // 
            this.tlpModify_02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpModify_02.ColumnCount = 2;
            this.tlpModify_02.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpModify_02.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpModify_02.Controls.Add(this.pcGrModify31_R, 1, 0);
            this.tlpModify_02.Controls.Add(this.pcGrModify32_R, 1, 1);
            this.tlpModify_02.Controls.Add(this.pcGrModify33_R, 1, 2);
            this.tlpModify_02.Controls.Add(this.pcGrModify34_BR, 1, 3);
            this.tlpModify_02.Controls.Add(this.lbGrmodify31, 0, 0);
            this.tlpModify_02.Controls.Add(this.lbGrmodify34_B, 0, 3);
            this.tlpModify_02.Controls.Add(this.lbGrmodify33, 0, 2);
            this.tlpModify_02.Controls.Add(this.lbGrmodify32, 0, 1);
            this.tlpModify_02.Location = new System.Drawing.Point(20, 213);
            this.tlpModify_02.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModify_02.MaximumSize = new System.Drawing.Size(800, 112);
            this.tlpModify_02.Name = "tlpModify_02";
            this.tlpModify_02.RowCount = 4;
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.Size = new System.Drawing.Size(638, 112);
            this.tlpModify_02.TabIndex = 4;
            // 
            // pcGrModify31_R
            // 
            this.pcGrModify31_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify31_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify31_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify31_R.Controls.Add(this.dtModify31);
            this.pcGrModify31_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify31_R.Location = new System.Drawing.Point(191, 0);
            this.pcGrModify31_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify31_R.Name = "pcGrModify31_R";
            this.pcGrModify31_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify31_R.TabIndex = 2;
            this.pcGrModify31_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify31
            // 
            this.dtModify31.EditValue = null;
            this.dtModify31.Location = new System.Drawing.Point(10, 5);
            this.dtModify31.Name = "dtModify31";
            this.dtModify31.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify31.Properties.Appearance.Options.UseFont = true;
            this.dtModify31.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify31.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify31.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify31.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify31.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify31.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify31.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify31.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify31.Properties.DisplayFormat.FormatString = "";
            this.dtModify31.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify31.Properties.EditFormat.FormatString = "";
            this.dtModify31.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify31.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify31.Properties.ReadOnly = true;
            this.dtModify31.Size = new System.Drawing.Size(165, 18);
            this.dtModify31.TabIndex = 0;
            // 
            // pcGrModify32_R
            // 
            this.pcGrModify32_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify32_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify32_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify32_R.Controls.Add(this.dtModify32);
            this.pcGrModify32_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify32_R.Location = new System.Drawing.Point(191, 28);
            this.pcGrModify32_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify32_R.Name = "pcGrModify32_R";
            this.pcGrModify32_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify32_R.TabIndex = 6;
            this.pcGrModify32_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify32
            // 
            this.dtModify32.EditValue = null;
            this.dtModify32.Location = new System.Drawing.Point(10, 5);
            this.dtModify32.Name = "dtModify32";
            this.dtModify32.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify32.Properties.Appearance.Options.UseFont = true;
            this.dtModify32.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify32.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify32.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify32.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify32.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify32.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify32.Properties.DisplayFormat.FormatString = "";
            this.dtModify32.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify32.Properties.EditFormat.FormatString = "";
            this.dtModify32.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify32.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify32.Size = new System.Drawing.Size(165, 18);
            this.dtModify32.TabIndex = 0;
            // 
            // pcGrModify33_R
            // 
            this.pcGrModify33_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify33_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify33_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify33_R.Controls.Add(this.txtModifySupply3);
            this.pcGrModify33_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify33_R.Location = new System.Drawing.Point(191, 56);
            this.pcGrModify33_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify33_R.Name = "pcGrModify33_R";
            this.pcGrModify33_R.Size = new System.Drawing.Size(447, 28);
            this.pcGrModify33_R.TabIndex = 10;
            this.pcGrModify33_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply3
            // 
            this.txtModifySupply3.EnterMoveNextControl = true;
            this.txtModifySupply3.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply3.Name = "txtModifySupply3";
            this.txtModifySupply3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply3.Properties.Appearance.Options.UseFont = true;
        }

	}
}
