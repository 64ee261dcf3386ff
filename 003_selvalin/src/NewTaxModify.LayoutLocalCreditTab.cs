/*
 * Sets layout, appearance and text for labels, panels and editors on a tab page, with bordered
 * cells painted by the shared BorderPaint handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;



using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.Data;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Service;

namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates no controls and only sets properties and Paint handlers, so every field it
        /// touches must already be non-null when it runs.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.labelControl31.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl31.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl31.Location = new System.Drawing.Point(0, 0);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl31.Size = new System.Drawing.Size(159, 17);
            this.labelControl31.TabIndex = 14;
            this.labelControl31.Text = " 환입된 날 다음달 ";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl32.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl32.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl32.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl32.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl32.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl32.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl32.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl32.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl32.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl32.Location = new System.Drawing.Point(0, 17);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl32.Size = new System.Drawing.Size(159, 18);
            this.labelControl32.TabIndex = 14;
            this.labelControl32.Text = " 10일까지 발급";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl33.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl33.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl33.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl33.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl33.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl33.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl33.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl33.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl33.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl33.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl33.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl33.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl33.Location = new System.Drawing.Point(0, 35);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl33.Size = new System.Drawing.Size(159, 18);
            this.labelControl33.TabIndex = 14;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl34.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl34.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl34.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl34.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl34.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl34.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl34.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl34.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl34.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl34.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl34.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl34.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl34.Location = new System.Drawing.Point(0, 53);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl34.Size = new System.Drawing.Size(159, 17);
            this.labelControl34.TabIndex = 14;
            // 
            // lbGrMemo47_B
            // 
            this.lbGrMemo47_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo47_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo47_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo47_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo47_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo47_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo47_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo47_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo47_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo47_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo47_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo47_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo47_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo47_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo47_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo47_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo47_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo47_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo47_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo47_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo47_B.Location = new System.Drawing.Point(318, 28);
            this.lbGrMemo47_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo47_B.Name = "lbGrMemo47_B";
            this.lbGrMemo47_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo47_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo47_B.TabIndex = 13;
            this.lbGrMemo47_B.Text = " 수정신고 불필요";
            this.lbGrMemo47_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo46_B
            // 
            this.lbGrMemo46_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo46_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo46_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo46_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo46_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo46_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo46_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo46_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo46_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo46_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo46_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo46_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo46_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo46_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo46_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo46_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo46_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo46_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo46_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo46_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo46_B.Location = new System.Drawing.Point(159, 28);
            this.lbGrMemo46_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo46_B.Name = "lbGrMemo46_B";
            this.lbGrMemo46_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo46_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo46_B.TabIndex = 12;
            this.lbGrMemo46_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemo46_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo45_B
            // 
            this.lbGrMemo45_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo45_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo45_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo45_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo45_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo45_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo45_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo45_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo45_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo45_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo45_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo45_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo45_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo45_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo45_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo45_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo45_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo45_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo45_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo45_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo45_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemo45_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo45_B.Name = "lbGrMemo45_B";
            this.lbGrMemo45_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo45_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo45_B.TabIndex = 11;
            this.lbGrMemo45_B.Text = " 재화가 환입된 날";
            this.lbGrMemo45_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo44_R
            // 
            this.lbGrMemo44_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo44_R.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo44_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo44_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo44_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo44_R.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo44_R.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo44_R.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo44_R.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo44_R.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo44_R.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo44_R.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo44_R.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo44_R.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo44_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo44_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo44_R.Location = new System.Drawing.Point(477, 0);
            this.lbGrMemo44_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo44_R.Name = "lbGrMemo44_R";
            this.lbGrMemo44_R.Size = new System.Drawing.Size(161, 28);
            this.lbGrMemo44_R.TabIndex = 10;
            this.lbGrMemo44_R.Text = "발급 기한";
            this.lbGrMemo44_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo41
            // 
            this.lbGrMemo41.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo41.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo41.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo41.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo41.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo41.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo41.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo41.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo41.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo41.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo41.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo41.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo41.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo41.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo41.Name = "lbGrMemo41";
            this.lbGrMemo41.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo41.TabIndex = 0;
            this.lbGrMemo41.Text = "작성월일";
            this.lbGrMemo41.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo42
            // 
            this.lbGrMemo42.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo42.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo42.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo42.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo42.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo42.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo42.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo42.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo42.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo42.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo42.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo42.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo42.Location = new System.Drawing.Point(159, 0);
            this.lbGrMemo42.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo42.Name = "lbGrMemo42";
            this.lbGrMemo42.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo42.TabIndex = 1;
            this.lbGrMemo42.Text = "비고 ";
            this.lbGrMemo42.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo43
            // 
            this.lbGrMemo43.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo43.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo43.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo43.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo43.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo43.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo43.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo43.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo43.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo43.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo43.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo43.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbGrMemo43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo43.Location = new System.Drawing.Point(318, 0);
            this.lbGrMemo43.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo43.Name = "lbGrMemo43";
            this.lbGrMemo43.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo43.TabIndex = 2;
            this.lbGrMemo43.Text = "수정신고 유무";
            this.lbGrMemo43.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl9);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(678, 348);
            this.xtraTabPage1.Text = "내국신용장 등 사후 개설";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.pcGrTitle5_BR);
            this.panelControl9.Controls.Add(this.tableLayoutPanel16);
            this.panelControl9.Controls.Add(this.tableLayoutPanel9);
            this.panelControl9.Controls.Add(this.tableLayoutPanel11);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(678, 348);
            this.panelControl9.TabIndex = 7;
            // 
            // pcGrTitle5_BR
            // 
            this.pcGrTitle5_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle5_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle5_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle5_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle5_BR.Controls.Add(this.tableLayoutPanel10);
            this.pcGrTitle5_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle5_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle5_BR.Name = "pcGrTitle5_BR";
            this.pcGrTitle5_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle5_BR.Size = new System.Drawing.Size(638, 55);
            this.pcGrTitle5_BR.TabIndex = 8;
            this.pcGrTitle5_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.labelControl14, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelControl15, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl16, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(636, 53);
            this.tableLayoutPanel10.TabIndex = 3;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl14.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl14.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl14.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Location = new System.Drawing.Point(0, 0);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl14.Size = new System.Drawing.Size(636, 18);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = " • 공급시기가 속하는 과세기간 종료일 20일 이내에 내국신용장등이 개설된 경우 당초세금계산서\r\n";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl15.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl15.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl15.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(0, 18);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl15.Size = new System.Drawing.Size(636, 18);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "   작성일자를 기재하고 비고란에 내국신용장 개설일을 부기";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl16.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl16.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl16.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl16.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl16.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl16.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Location = new System.Drawing.Point(0, 36);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl16.Size = new System.Drawing.Size(636, 18);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "   당초에 발급한 세금계산서 내용대로 부의 표시(-)를 하여 발급하고, 추가로 영세율 세금계산서 발급";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel16.Controls.Add(this.pCGrModify55_R, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.pCGrModify56_BR, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.lbGrmodify55, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.lbGrmodify56_B, 0, 1);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(20, 345);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel16.MaximumSize = new System.Drawing.Size(800, 56);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(638, 56);
            this.tableLayoutPanel16.TabIndex = 5;
            // 
            // pCGrModify55_R
            // 
            this.pCGrModify55_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify55_R.Appearance.Options.UseBackColor = true;
            this.pCGrModify55_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify55_R.Controls.Add(this.txtModifySupply52);
            this.pCGrModify55_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify55_R.Location = new System.Drawing.Point(191, 0);
            this.pCGrModify55_R.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify55_R.Name = "pCGrModify55_R";
            this.pCGrModify55_R.Size = new System.Drawing.Size(447, 28);
            this.pCGrModify55_R.TabIndex = 2;
            this.pCGrModify55_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply52
            // 
            this.txtModifySupply52.EnterMoveNextControl = true;
            this.txtModifySupply52.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply52.Name = "txtModifySupply52";
            this.txtModifySupply52.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply52.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply52.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply52.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply52.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply52.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply52.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply52.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply52.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply52.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply52.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply52.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply52.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply52.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply52.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply52.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply52.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply52.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply52.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply52.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply52.Properties.Mask.EditMask = "n0";
            this.txtModifySupply52.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply52.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply52.Size = new System.Drawing.Size(165, 18);
            this.txtModifySupply52.TabIndex = 0;
            // 
            // pCGrModify56_BR
            // 
            this.pCGrModify56_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify56_BR.Appearance.Options.UseBackColor = true;
            this.pCGrModify56_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify56_BR.Controls.Add(this.dtModify53);
            this.pCGrModify56_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify56_BR.Location = new System.Drawing.Point(191, 28);
            this.pCGrModify56_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify56_BR.Name = "pCGrModify56_BR";
            this.pCGrModify56_BR.Size = new System.Drawing.Size(447, 28);
            this.pCGrModify56_BR.TabIndex = 6;
            this.pCGrModify56_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify53
            // 
            this.dtModify53.EditValue = null;
            this.dtModify53.Location = new System.Drawing.Point(10, 5);
            this.dtModify53.Name = "dtModify53";
            this.dtModify53.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify53.Properties.Appearance.Options.UseFont = true;
            this.dtModify53.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify53.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify53.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify53.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify53.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify53.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify53.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify53.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify53.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify53.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify53.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify53.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify53.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify53.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify53.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify53.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify53.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify53.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify53.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify53.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
