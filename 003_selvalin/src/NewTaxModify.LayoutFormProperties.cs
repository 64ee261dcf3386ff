namespace selvalin
{
    partial class NewTaxModify
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>

        private void InitializeComponentPart12()
        {

            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800,600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(705,39);
            this.Name = "NewTaxModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "수정세금계산서 선택창";
            this.Load += new System.EventHandler(this.NewTax_Load);
            this.ResizeEnd += new System.EventHandler(this.NewTaxModify_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewTax_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NewTaxModify_MouseUp);
            this.tlp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo1_BR)).EndInit();
            this.pcGrMemo1_BR.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcmodify1)).EndInit();
            this.xtcmodify1.ResumeLayout(false);
            this.xtraTabTax1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle1_BR)).EndInit();
            this.pcGrTitle1_BR.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpModify_01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrRegNum_R)).EndInit();
            this.pcGrRegNum_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrCustName_R)).EndInit();
            this.pcGrCustName_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrAddress_R)).EndInit();
            this.pcGrAddress_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrBizType_BR)).EndInit();
            this.pcGrBizType_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties)).EndInit();
            this.xtraTabTax2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle2_BR)).EndInit();
            this.pcGrTitle2_BR.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify21_R)).EndInit();
            this.pcGrModify21_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify22)).EndInit();
            this.pcGrModify22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_R)).EndInit();
            this.pcGrModify23_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_BR)).EndInit();
            this.pcGrModify23_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify222_R)).EndInit();
            this.pcGrModify222_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtprevOname.Properties)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify25_R)).EndInit();
            this.pcGrModify25_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify26_R)).EndInit();
            this.pcGrModify26_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify27_BR)).EndInit();
            this.pcGrModify27_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat21.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo210_B)).EndInit();
            this.pcGrMemo210_B.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.xtraTabTax3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle3_BR)).EndInit();
            this.pcGrTitle3_BR.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tlpModify_02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify31_R)).EndInit();
            this.pcGrModify31_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify32_R)).EndInit();
            this.pcGrModify32_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify33_R)).EndInit();
            this.pcGrModify33_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify34_BR)).EndInit();
            this.pcGrModify34_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat3.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo3_BR)).EndInit();
            this.pcGrMemo3_BR.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.xtraTabTax4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle4_BR)).EndInit();
            this.pcGrTitle4_BR.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tlpModify_03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify41_R)).EndInit();
            this.pcGrModify41_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify42_R)).EndInit();
            this.pcGrModify42_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify43_R)).EndInit();
            this.pcGrModify43_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify44_BR)).EndInit();
            this.pcGrModify44_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat4.Properties)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo4_BR)).EndInit();
            this.pcGrMemo4_BR.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle5_BR)).EndInit();
            this.pcGrTitle5_BR.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify55_R)).EndInit();
            this.pCGrModify55_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify56_BR)).EndInit();
            this.pCGrModify56_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify51_R)).EndInit();
            this.pCGrModify51_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify52_R)).EndInit();
            this.pCGrModify52_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify53_R)).EndInit();
            this.pCGrModify53_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify54_BR)).EndInit();
            this.pCGrModify54_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo5_BR)).EndInit();
            this.pcGrMemo5_BR.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle6_BR)).EndInit();
            this.pcGrTitle6_BR.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify61_R)).EndInit();
            this.pCGrModify61_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify62_R)).EndInit();
            this.pCGrModify62_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify63_BR)).EndInit();
            this.pCGrModify63_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat6.Properties)).EndInit();
            this.tableLayoutPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo6_B)).EndInit();
            this.pcGrMemo6_B.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
