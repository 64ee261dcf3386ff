/*
 * Sets control properties for one form: header and body cells of a bordered table, then a tab page
 * with a three-line title box and a label/value grid, with cells drawn by BorderPaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.Skins;
using DevExpress.XtraGrid.Editors;



namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        #region private void InitializeComponentPart10()
        /// <summary>
        /// The date, supply and VAT editors are read-only, and both amounts use an n0 mask that
        /// shows whole numbers.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // labelControl37
            // 
            this.labelControl37.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl37.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl37.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl37.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl37.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl37.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl37.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl37.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl37.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl37.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl37.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl37.Location = new System.Drawing.Point(0, 53);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.labelControl37.Size = new System.Drawing.Size(159, 17);
            this.labelControl37.TabIndex = 14;
            this.labelControl37.Text = " 개설된 경우 20일까지 발급)";
            // 
            // lbGrMemo51_B
            // 
            this.lbGrMemo51_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo51_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo51_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo51_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo51_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo51_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo51_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo51_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo51_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo51_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo51_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo51_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo51_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo51_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo51_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo51_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo51_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo51_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo51_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo51_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo51_B.Location = new System.Drawing.Point(318, 28);
            this.lbGrMemo51_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo51_B.Name = "lbGrMemo51_B";
            this.lbGrMemo51_B.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbGrMemo51_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo51_B.TabIndex = 13;
            this.lbGrMemo51_B.Text = " 수정신고 불필요";
            this.lbGrMemo51_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo50_B
            // 
            this.lbGrMemo50_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo50_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo50_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo50_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo50_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo50_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo50_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo50_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo50_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo50_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo50_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo50_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo50_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo50_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo50_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo50_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo50_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo50_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo50_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo50_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo50_B.Location = new System.Drawing.Point(159, 28);
            this.lbGrMemo50_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo50_B.Name = "lbGrMemo50_B";
            this.lbGrMemo50_B.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbGrMemo50_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo50_B.TabIndex = 12;
            this.lbGrMemo50_B.Text = " 내국신용장 개설일";
            this.lbGrMemo50_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo49_B
            // 
            this.lbGrMemo49_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo49_B.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo49_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo49_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo49_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo49_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo49_B.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo49_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo49_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo49_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo49_B.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo49_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo49_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo49_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo49_B.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo49_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo49_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo49_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo49_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo49_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo49_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemo49_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo49_B.Name = "lbGrMemo49_B";
            this.lbGrMemo49_B.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbGrMemo49_B.Size = new System.Drawing.Size(159, 72);
            this.lbGrMemo49_B.TabIndex = 11;
            this.lbGrMemo49_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemo49_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo57_R
            // 
            this.lbGrMemo57_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo57_R.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo57_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo57_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo57_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo57_R.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo57_R.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo57_R.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo57_R.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo57_R.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo57_R.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo57_R.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo57_R.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo57_R.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo57_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo57_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo57_R.Location = new System.Drawing.Point(477, 0);
            this.lbGrMemo57_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo57_R.Name = "lbGrMemo57_R";
            this.lbGrMemo57_R.Size = new System.Drawing.Size(161, 28);
            this.lbGrMemo57_R.TabIndex = 10;
            this.lbGrMemo57_R.Text = "발급 기한";
            this.lbGrMemo57_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo54
            // 
            this.lbGrMemo54.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo54.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo54.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo54.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo54.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo54.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo54.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo54.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo54.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo54.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo54.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo54.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo54.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo54.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo54.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo54.Name = "lbGrMemo54";
            this.lbGrMemo54.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo54.TabIndex = 0;
            this.lbGrMemo54.Text = "작성월일";
            this.lbGrMemo54.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo55
            // 
            this.lbGrMemo55.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo55.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo55.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo55.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo55.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo55.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo55.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo55.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo55.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo55.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo55.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo55.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo55.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo55.Location = new System.Drawing.Point(159, 0);
            this.lbGrMemo55.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo55.Name = "lbGrMemo55";
            this.lbGrMemo55.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo55.TabIndex = 1;
            this.lbGrMemo55.Text = "비고 ";
            this.lbGrMemo55.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo56
            // 
            this.lbGrMemo56.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo56.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo56.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo56.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo56.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo56.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo56.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo56.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo56.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo56.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo56.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrMemo56.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo56.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo56.Location = new System.Drawing.Point(318, 0);
            this.lbGrMemo56.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo56.Name = "lbGrMemo56";
            this.lbGrMemo56.Size = new System.Drawing.Size(159, 28);
            this.lbGrMemo56.TabIndex = 2;
            this.lbGrMemo56.Text = "수정신고 유무";
            this.lbGrMemo56.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl14);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(678, 348);
            this.xtraTabPage2.Text = "착오에의한이중발급";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.pcGrTitle6_BR);
            this.panelControl14.Controls.Add(this.tableLayoutPanel12);
            this.panelControl14.Controls.Add(this.tableLayoutPanel14);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(678, 348);
            this.panelControl14.TabIndex = 8;
            // 
            // pcGrTitle6_BR
            // 
            this.pcGrTitle6_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle6_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle6_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle6_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle6_BR.Controls.Add(this.tableLayoutPanel13);
            this.pcGrTitle6_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle6_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle6_BR.Name = "pcGrTitle6_BR";
            this.pcGrTitle6_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle6_BR.Size = new System.Drawing.Size(638, 55);
            this.pcGrTitle6_BR.TabIndex = 9;
            this.pcGrTitle6_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.labelControl17, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelControl18, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.labelControl19, 0, 2);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(636, 53);
            this.tableLayoutPanel13.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl17.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl17.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl17.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl17.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl17.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl17.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(0, 0);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.labelControl17.Size = new System.Drawing.Size(636, 18);
            this.labelControl17.TabIndex = 0;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl18.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl18.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl18.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl18.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl18.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl18.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(0, 18);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.labelControl18.Size = new System.Drawing.Size(636, 18);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = " • 착오로 이중으로 발급한 경우 당초에 발급한 세금계산서의 내용대로 부(-)의 표시를 하여 발급";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl19.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl19.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl19.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl19.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl19.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl19.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl19.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl19.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl19.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(0, 36);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.labelControl19.Size = new System.Drawing.Size(636, 18);
            this.labelControl19.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify61_R, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify62_R, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify63_BR, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify61, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify63_B, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify62, 0, 1);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(20, 213);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.MaximumSize = new System.Drawing.Size(800, 84);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(638, 84);
            this.tableLayoutPanel12.TabIndex = 4;
            // 
            // pCGrModify61_R
            // 
            this.pCGrModify61_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify61_R.Appearance.Options.UseBackColor = true;
            this.pCGrModify61_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify61_R.Controls.Add(this.dtModify61);
            this.pCGrModify61_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify61_R.Location = new System.Drawing.Point(191, 0);
            this.pCGrModify61_R.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify61_R.Name = "pCGrModify61_R";
            this.pCGrModify61_R.Size = new System.Drawing.Size(447, 28);
            this.pCGrModify61_R.TabIndex = 2;
            this.pCGrModify61_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify61
            // 
            this.dtModify61.EditValue = null;
            this.dtModify61.Location = new System.Drawing.Point(10, 5);
            this.dtModify61.Name = "dtModify61";
            this.dtModify61.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify61.Properties.Appearance.Options.UseFont = true;
            this.dtModify61.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify61.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify61.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify61.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify61.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtModify61.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify61.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify61.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify61.Properties.DisplayFormat.FormatString = "";
            this.dtModify61.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify61.Properties.EditFormat.FormatString = "";
            this.dtModify61.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify61.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify61.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify61.Properties.ReadOnly = true;
            this.dtModify61.Size = new System.Drawing.Size(165, 18);
            this.dtModify61.TabIndex = 0;
            // 
            // pCGrModify62_R
            // 
            this.pCGrModify62_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify62_R.Appearance.Options.UseBackColor = true;
            this.pCGrModify62_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify62_R.Controls.Add(this.txtModifySupply6);
            this.pCGrModify62_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify62_R.Location = new System.Drawing.Point(191, 28);
            this.pCGrModify62_R.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify62_R.Name = "pCGrModify62_R";
            this.pCGrModify62_R.Size = new System.Drawing.Size(447, 28);
            this.pCGrModify62_R.TabIndex = 10;
            this.pCGrModify62_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply6
            // 
            this.txtModifySupply6.EnterMoveNextControl = true;
            this.txtModifySupply6.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply6.Name = "txtModifySupply6";
            this.txtModifySupply6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply6.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply6.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply6.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifySupply6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifySupply6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifySupply6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifySupply6.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.Mask.EditMask = "n0";
            this.txtModifySupply6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply6.Properties.ReadOnly = true;
            this.txtModifySupply6.Size = new System.Drawing.Size(165, 18);
            this.txtModifySupply6.TabIndex = 0;
            // 
            // pCGrModify63_BR
            // 
            this.pCGrModify63_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify63_BR.Appearance.Options.UseBackColor = true;
            this.pCGrModify63_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify63_BR.Controls.Add(this.txtModifyVat6);
            this.pCGrModify63_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify63_BR.Location = new System.Drawing.Point(191, 56);
            this.pCGrModify63_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify63_BR.Name = "pCGrModify63_BR";
            this.pCGrModify63_BR.Size = new System.Drawing.Size(447, 28);
            this.pCGrModify63_BR.TabIndex = 12;
            this.pCGrModify63_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat6
            // 
            this.txtModifyVat6.EnterMoveNextControl = true;
            this.txtModifyVat6.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat6.Name = "txtModifyVat6";
            this.txtModifyVat6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat6.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat6.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat6.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtModifyVat6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModifyVat6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtModifyVat6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtModifyVat6.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.Mask.EditMask = "n0";
            this.txtModifyVat6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat6.Properties.ReadOnly = true;
            this.txtModifyVat6.Size = new System.Drawing.Size(165, 18);
            this.txtModifyVat6.TabIndex = 0;
            // 
            // lbGrmodify61
            // 
            this.lbGrmodify61.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify61.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify61.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify61.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify61.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify61.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify61.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify61.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbGrmodify61.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify61.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
        #endregion
    }
}
