using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Suspends all layout and begins init; nothing in this method resumes or ends it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();

            this.pcGrMemo1_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();

            this.lbGrMemoText4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();

            this.lbGrMemoText3_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemoText2_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemoText1_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo4_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo1 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo2 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo3 = new DevExpress.XtraEditors.LabelControl();
            this.xtcmodify1 = new DevExpress.XtraTab.XtraTabControl();

            this.xtraTabTax1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle1_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();

            this.tlpModify_01 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrRegNum_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify11 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrCustName_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply1 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrAddress_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat1 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrBizType_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtMonth12 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify11 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify14_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify13 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify12 = new DevExpress.XtraEditors.LabelControl();

            this.xtraTabTax2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle2_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify21_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify22 = new DevExpress.XtraEditors.DateEdit();

            this.pcGrModify22 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearchOnames = new DevExpress.XtraEditors.SimpleButton();
            this.txtOname = new DevExpress.XtraEditors.TextEdit();

            this.pcGrModify23_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply22 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify23_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat22 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify21 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify24_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify23 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify22 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrModify221 = new DevExpress.XtraEditors.LabelControl();

            this.pcGrModify222_R = new DevExpress.XtraEditors.PanelControl();
            this.txtprevOname = new DevExpress.XtraEditors.TextEdit();

            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify25_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify21 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify26_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply21 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify27_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat21 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify25 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify27_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify26 = new DevExpress.XtraEditors.LabelControl();
            
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo210_B = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo25_R = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo24 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo23 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo22 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo21 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo211_R = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo29_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo28_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo26 = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo27_B = new DevExpress.XtraEditors.LabelControl();
            this.lcGrMemo212_BR = new DevExpress.XtraEditors.LabelControl();

            this.xtraTabTax3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle3_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();

            this.tlpModify_02 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify31_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify31 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify32_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify32 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify33_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply3 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify34_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat3 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify31 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify34_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify33 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify32 = new DevExpress.XtraEditors.LabelControl();
            
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo3_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo37_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo36_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo35_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo31_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo31 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo32 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo33 = new DevExpress.XtraEditors.LabelControl();

            this.xtraTabTax4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle4_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();

            this.tlpModify_03 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrModify41_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify41 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify42_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify42 = new DevExpress.XtraEditors.DateEdit();
            this.pcGrModify43_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply4 = new DevExpress.XtraEditors.TextEdit();
            this.pcGrModify44_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat4 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify44_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify43 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify42 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo4_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo47_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo46_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo45_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo44_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo42 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo43 = new DevExpress.XtraEditors.LabelControl();

            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle5_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify55_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply52 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify56_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtModify53 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify55 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify56_B = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify51_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify51 = new DevExpress.XtraEditors.DateEdit();
            this.pCGrModify52_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply5 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify53_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat5 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify54_BR = new DevExpress.XtraEditors.PanelControl();
            this.dtModify52 = new DevExpress.XtraEditors.DateEdit();
            this.lbGrmodify51 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify54_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify53 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify52 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo5_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo51_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo50_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo49_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo57_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo54 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo55 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo56 = new DevExpress.XtraEditors.LabelControl();

            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();

            this.pcGrTitle6_BR = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.pCGrModify61_R = new DevExpress.XtraEditors.PanelControl();
            this.dtModify61 = new DevExpress.XtraEditors.DateEdit();
            this.pCGrModify62_R = new DevExpress.XtraEditors.PanelControl();
            this.txtModifySupply6 = new DevExpress.XtraEditors.TextEdit();
            this.pCGrModify63_BR = new DevExpress.XtraEditors.PanelControl();
            this.txtModifyVat6 = new DevExpress.XtraEditors.TextEdit();
            this.lbGrmodify61 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify63_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrmodify62 = new DevExpress.XtraEditors.LabelControl();

            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.pcGrMemo6_B = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo65_BR = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo63_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo62_B = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo61_R = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo58 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo59 = new DevExpress.XtraEditors.LabelControl();
            this.lbGrMemo60 = new DevExpress.XtraEditors.LabelControl();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();

            this.tlp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo1_BR)).BeginInit();
            this.pcGrMemo1_BR.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcmodify1)).BeginInit();
            this.xtcmodify1.SuspendLayout();
            this.xtraTabTax1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle1_BR)).BeginInit();
            this.pcGrTitle1_BR.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpModify_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrRegNum_R)).BeginInit();
            this.pcGrRegNum_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrCustName_R)).BeginInit();
            this.pcGrCustName_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrAddress_R)).BeginInit();
            this.pcGrAddress_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrBizType_BR)).BeginInit();
            this.pcGrBizType_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties)).BeginInit();
            this.xtraTabTax2.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle2_BR)).BeginInit();
            this.pcGrTitle2_BR.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();

            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify21_R)).BeginInit();
            this.pcGrModify21_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify22)).BeginInit();
            this.pcGrModify22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_R)).BeginInit();
            this.pcGrModify23_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_BR)).BeginInit();
            this.pcGrModify23_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify222_R)).BeginInit();
            this.pcGrModify222_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtprevOname.Properties)).BeginInit();

            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify25_R)).BeginInit();
            this.pcGrModify25_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify26_R)).BeginInit();
            this.pcGrModify26_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify27_BR)).BeginInit();
            this.pcGrModify27_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat21.Properties)).BeginInit();
            
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo210_B)).BeginInit();
            this.pcGrMemo210_B.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.xtraTabTax3.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle3_BR)).BeginInit();
            this.pcGrTitle3_BR.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();

            this.tlpModify_02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify31_R)).BeginInit();
            this.pcGrModify31_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify32_R)).BeginInit();
            this.pcGrModify32_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify33_R)).BeginInit();
            this.pcGrModify33_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply3.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify34_BR)).BeginInit();
            this.pcGrModify34_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat3.Properties)).BeginInit();
            
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo3_BR)).BeginInit();
            this.pcGrMemo3_BR.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.xtraTabTax4.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle4_BR)).BeginInit();
            this.pcGrTitle4_BR.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();

            this.tlpModify_03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify41_R)).BeginInit();
            this.pcGrModify41_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify42_R)).BeginInit();
            this.pcGrModify42_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify43_R)).BeginInit();
            this.pcGrModify43_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply4.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify44_BR)).BeginInit();
            this.pcGrModify44_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat4.Properties)).BeginInit();
            
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo4_BR)).BeginInit();
            this.pcGrMemo4_BR.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle5_BR)).BeginInit();
            this.pcGrTitle5_BR.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();

            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify55_R)).BeginInit();
            this.pCGrModify55_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply52.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify56_BR)).BeginInit();
            this.pCGrModify56_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties)).BeginInit();

            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify51_R)).BeginInit();
            this.pCGrModify51_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify52_R)).BeginInit();
            this.pCGrModify52_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply5.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify53_R)).BeginInit();
            this.pCGrModify53_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat5.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify54_BR)).BeginInit();
            this.pCGrModify54_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties)).BeginInit();

            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo5_BR)).BeginInit();
            this.pcGrMemo5_BR.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();

            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle6_BR)).BeginInit();
            this.pcGrTitle6_BR.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();

            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify61_R)).BeginInit();
            this.pCGrModify61_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify62_R)).BeginInit();
            this.pCGrModify62_R.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply6.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify63_BR)).BeginInit();
            this.pCGrModify63_BR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat6.Properties)).BeginInit();
            
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo6_B)).BeginInit();
            this.pcGrMemo6_B.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.SuspendLayout();

            #region tlp1
            // 
            // tlp1
            //             
            this.tlp1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.tlp1.ColumnCount = 4;
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlp1.Controls.Add(this.pcGrMemo1_BR, 3, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText3_B, 2, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText2_B, 1, 1);
            this.tlp1.Controls.Add(this.lbGrMemoText1_B, 0, 1);
            this.tlp1.Controls.Add(this.lbGrMemo4_R, 3, 0);
            this.tlp1.Controls.Add(this.lbGrMemo1, 0, 0);
            this.tlp1.Controls.Add(this.lbGrMemo2, 1, 0);
            this.tlp1.Controls.Add(this.lbGrMemo3, 2, 0);
            this.tlp1.Location = new Point(20, 93);
            this.tlp1.Margin = new Padding(0, 0, 0, 0);
            this.tlp1.MaximumSize = new Size(713, 300);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 2;
            this.tlp1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlp1.RowStyles.Add(new RowStyle(SizeType.Absolute, 72F));
            this.tlp1.Size = new Size(638, 100);
            this.tlp1.TabIndex = 3;
            // 
            // pcGrMemo1_BR
            //             
            this.pcGrMemo1_BR.Appearance.BackColor = Color.White;
            this.pcGrMemo1_BR.Appearance.Options.UseBackColor = true;
            this.pcGrMemo1_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo1_BR.Controls.Add(this.tableLayoutPanel17);
            this.pcGrMemo1_BR.Dock = DockStyle.Fill;
            this.pcGrMemo1_BR.Location = new Point(477, 28);
            this.pcGrMemo1_BR.Margin = new Padding(0, 0, 0, 0);
            this.pcGrMemo1_BR.Name = "pcGrMemo1_BR";
            this.pcGrMemo1_BR.Padding = new Padding(1, 1, 1, 1);
            this.pcGrMemo1_BR.Size = new Size(161, 72);
            this.pcGrMemo1_BR.TabIndex = 7;
            this.pcGrMemo1_BR.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel17
            //             
            this.tableLayoutPanel17.BackColor = Color.Transparent;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.lbGrMemoText4, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.labelControl21, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.labelControl22, 0, 3);
            this.tableLayoutPanel17.Dock = DockStyle.Fill;
            this.tableLayoutPanel17.Location = new Point(1, 1);
            this.tableLayoutPanel17.Margin = new Padding(0, 0, 0, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            this.tableLayoutPanel17.Size = new Size(159, 70);
            this.tableLayoutPanel17.TabIndex = 3;
            // 
            // lbGrMemoText4
            // 
            this.lbGrMemoText4.Appearance.BackColor = Color.White;
            this.lbGrMemoText4.Appearance.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText4.Appearance.ForeColor = Color.Black;
            this.lbGrMemoText4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText4.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText4.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText4.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText4.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText4.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText4.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText4.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText4.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText4.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText4.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText4.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText4.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText4.Dock = DockStyle.Fill;
            this.lbGrMemoText4.Location = new Point(0, 0);
            this.lbGrMemoText4.Margin = new Padding(0, 0, 0, 0);
            this.lbGrMemoText4.Name = "lbGrMemoText4";
            this.lbGrMemoText4.Padding = new Padding(3, 3, 3, 3);
            this.lbGrMemoText4.Size = new Size(159, 17);
            this.lbGrMemoText4.TabIndex = 14;
            this.lbGrMemoText4.Text = " 계약해제 일 다음달\r\n";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = Color.White;
            this.labelControl20.Appearance.Font = new Font("Tahoma", 9F);
            this.labelControl20.Appearance.ForeColor = Color.Black;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.labelControl20.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.labelControl20.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.labelControl20.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = DockStyle.Fill;
            this.labelControl20.Location = new Point(0, 17);
            this.labelControl20.Margin = new Padding(0, 0, 0, 0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new Padding(3, 3, 3, 3);
            this.labelControl20.Size = new Size(159, 18);
            this.labelControl20.TabIndex = 14;
            this.labelControl20.Text = " 10일 까지 발급";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = Color.White;
            this.labelControl21.Appearance.Font = new Font("Tahoma", 9F);
            this.labelControl21.Appearance.ForeColor = Color.Black;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl21.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.labelControl21.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl21.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl21.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.labelControl21.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl21.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl21.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.labelControl21.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl21.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl21.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Dock = DockStyle.Fill;
            this.labelControl21.Location = new Point(0, 35);
            this.labelControl21.Margin = new Padding(0, 0, 0, 0);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new Padding(3, 3, 3, 3);
            this.labelControl21.Size = new Size(159, 18);
            this.labelControl21.TabIndex = 14;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = Color.White;
            this.labelControl22.Appearance.Font = new Font("Tahoma", 9F);
            this.labelControl22.Appearance.ForeColor = Color.Black;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl22.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.labelControl22.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl22.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.labelControl22.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl22.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.labelControl22.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl22.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = DockStyle.Fill;
            this.labelControl22.Location = new Point(0, 53);
            this.labelControl22.Margin = new Padding(0, 0, 0, 0);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new Padding(3, 3, 3, 3);
            this.labelControl22.Size = new Size(159, 17);
            this.labelControl22.TabIndex = 14;
            // 
            // lbGrMemoText3_B
            // 
            this.lbGrMemoText3_B.Appearance.BackColor = Color.White;
            this.lbGrMemoText3_B.Appearance.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText3_B.Appearance.ForeColor = Color.Black;
            this.lbGrMemoText3_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText3_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText3_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText3_B.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText3_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText3_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText3_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText3_B.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText3_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText3_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText3_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText3_B.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText3_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText3_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText3_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText3_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText3_B.Dock = DockStyle.Fill;
            this.lbGrMemoText3_B.Location = new Point(318, 28);
            this.lbGrMemoText3_B.Margin = new Padding(0, 0, 0, 0);
            this.lbGrMemoText3_B.Name = "lbGrMemoText3_B";
            this.lbGrMemoText3_B.Padding = new Padding(3, 3, 3, 3);
            this.lbGrMemoText3_B.Size = new Size(159, 72);
            this.lbGrMemoText3_B.TabIndex = 13;
            this.lbGrMemoText3_B.Text = " 수정신고 불필요";
            this.lbGrMemoText3_B.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemoText2_B
            // 
            this.lbGrMemoText2_B.Appearance.BackColor = Color.White;
            this.lbGrMemoText2_B.Appearance.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText2_B.Appearance.ForeColor = Color.Black;
            this.lbGrMemoText2_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText2_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText2_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText2_B.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText2_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText2_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText2_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText2_B.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText2_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText2_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText2_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText2_B.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText2_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText2_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText2_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText2_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText2_B.Dock = DockStyle.Fill;
            this.lbGrMemoText2_B.Location = new Point(159, 28);
            this.lbGrMemoText2_B.Margin = new Padding(0, 0, 0, 0);
            this.lbGrMemoText2_B.Name = "lbGrMemoText2_B";
            this.lbGrMemoText2_B.Padding = new Padding(3, 3, 3, 3);
            this.lbGrMemoText2_B.Size = new Size(159, 72);
            this.lbGrMemoText2_B.TabIndex = 12;
            this.lbGrMemoText2_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemoText2_B.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemoText1_B
            // 
            this.lbGrMemoText1_B.Appearance.BackColor = Color.White;
            this.lbGrMemoText1_B.Appearance.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText1_B.Appearance.ForeColor = Color.Black;
            this.lbGrMemoText1_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText1_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText1_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText1_B.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText1_B.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText1_B.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText1_B.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText1_B.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText1_B.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText1_B.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText1_B.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText1_B.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.lbGrMemoText1_B.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemoText1_B.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemoText1_B.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemoText1_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemoText1_B.Dock = DockStyle.Fill;
            this.lbGrMemoText1_B.Location = new Point(0, 28);
            this.lbGrMemoText1_B.Margin = new Padding(0, 0, 0, 0);
            this.lbGrMemoText1_B.Name = "lbGrMemoText1_B";
            this.lbGrMemoText1_B.Padding = new Padding(3, 3, 3, 3);
            this.lbGrMemoText1_B.Size = new Size(159, 72);
            this.lbGrMemoText1_B.TabIndex = 11;
            this.lbGrMemoText1_B.Text = " 계약 해제 일";
            this.lbGrMemoText1_B.Paint += new PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo4_R
            // 
            this.lbGrMemo4_R.Appearance.BackColor = Color.WhiteSmoke;
            #endregion

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
            InitializeComponentPart12();
        }
    }
}
