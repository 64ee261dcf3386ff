using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DevExpress.DataAccess.UI.Wizard.Views {
    partial class ConfigureEFStoredProceduresPageView {
        IContainer components;
        SimpleButton previewButton;
        LayoutControlItem layoutItemPreviewButton;
        protected ConfigureEFStoredProceduresControl configureEFStoredProceduresControl;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigureEFStoredProceduresPageView));
            this.previewButton = new SimpleButton();
            this.layoutItemPreviewButton = new LayoutControlItem();
            this.configureEFStoredProceduresControl = new ConfigureEFStoredProceduresControl();
            ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((ISupportInitialize)(this.layoutItemFinishButton)).BeginInit();
            ((ISupportInitialize)(this.layoutItemNextButton)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItemBase)).BeginInit();
            ((ISupportInitialize)(this.layoutItemHeaderLabel)).BeginInit();
            ((ISupportInitialize)(this.layoutItemSeparatorTop)).BeginInit();
            ((ISupportInitialize)(this.layoutItemSeparatorBottom)).BeginInit();
            ((ISupportInitialize)(this.layoutItemPreviousButton)).BeginInit();
            ((ISupportInitialize)(this.baseContentPanel)).BeginInit();
            this.baseContentPanel.SuspendLayout();
            ((ISupportInitialize)(this.layoutItemBaseContentPanel)).BeginInit();
            ((ISupportInitialize)(this.layoutItemPreviewButton)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.Controls.Add(this.previewButton);
            this.layoutControlBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(689, 133, 1091, 739);
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.BackColor = ((Color)(resources.GetObject("layoutControlBase.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.Font = ((Font)(resources.GetObject("layoutControlBase.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.layoutControlBase.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControlBase.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlBase.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.layoutControlBase.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControlBase.Controls.SetChildIndex(this.previousButton, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.headerLabel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.finishButton, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.nextButton, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.baseContentPanel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.previewButton, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.separatorTop, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.separatorBottom, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Items.AddRange(new BaseLayoutItem[] {
            this.layoutItemPreviewButton});
            // 
            // nextButton
            // 
            resources.ApplyResources(this.nextButton, "nextButton");
            // 
            // finishButton
            // 
            resources.ApplyResources(this.finishButton, "finishButton");
            // 
            // layoutItemFinishButton
            // 
            this.layoutItemFinishButton.Location = new Point(516, 377);
            this.layoutItemFinishButton.MaxSize = new Size(0, 26);
            this.layoutItemFinishButton.MinSize = new Size(56, 26);
            this.layoutItemFinishButton.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 11, 2, 2);
            this.layoutItemFinishButton.Size = new Size(94, 26);
            // 
            // layoutItemNextButton
            // 
            this.layoutItemNextButton.Location = new Point(425, 377);
            this.layoutItemNextButton.MaxSize = new Size(0, 26);
            this.layoutItemNextButton.MinSize = new Size(46, 26);
            // 
            // emptySpaceItemBase
            // 
            this.emptySpaceItemBase.Location = new Point(100, 377);
            this.emptySpaceItemBase.MaxSize = new Size(636, 26);
            this.emptySpaceItemBase.MinSize = new Size(10, 26);
            this.emptySpaceItemBase.Size = new Size(325, 26);
            // 
            // separatorBottom
            // 
            resources.ApplyResources(this.separatorBottom, "separatorBottom");
            // 
            // layoutItemSeparatorBottom
            // 
            this.layoutItemSeparatorBottom.Location = new Point(0, 362);
            this.layoutItemSeparatorBottom.Size = new Size(610, 15);
            // 
            // baseContentPanel
            // 
            this.baseContentPanel.Controls.Add(this.configureEFStoredProceduresControl);
            resources.ApplyResources(this.baseContentPanel, "baseContentPanel");
            // 
            // layoutItemBaseContentPanel
            // 
            this.layoutItemBaseContentPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemBaseContentPanel.Size = new Size(610, 322);
            // 
            // previewButton
            // 
            resources.ApplyResources(this.previewButton, "previewButton");
            this.previewButton.Name = "previewButton";
            this.previewButton.StyleController = this.layoutControlBase;
            // 
            // layoutItemPreviewButton
            // 
            this.layoutItemPreviewButton.Control = this.previewButton;
            this.layoutItemPreviewButton.Location = new Point(0, 377);
            this.layoutItemPreviewButton.MaxSize = new Size(100, 26);
            this.layoutItemPreviewButton.MinSize = new Size(100, 26);
            this.layoutItemPreviewButton.Name = "layoutItemPreviewButton";
            this.layoutItemPreviewButton.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 6, 2, 2);
            this.layoutItemPreviewButton.Size = new Size(100, 26);
            this.layoutItemPreviewButton.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutItemPreviewButton.TextSize = new Size(0, 0);
            this.layoutItemPreviewButton.TextVisible = false;
            // 
            // configureEFStoredProceduresControl
            // 
            resources.ApplyResources(this.configureEFStoredProceduresControl, "configureEFStoredProceduresControl");
            this.configureEFStoredProceduresControl.Name = "configureEFStoredProceduresControl";
            // 
            // ConfigureEFStoredProceduresPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ConfigureEFStoredProceduresPageView";
            ((ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((ISupportInitialize)(this.layoutItemFinishButton)).EndInit();
            ((ISupportInitialize)(this.layoutItemNextButton)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItemBase)).EndInit();
            ((ISupportInitialize)(this.layoutItemHeaderLabel)).EndInit();
            ((ISupportInitialize)(this.layoutItemSeparatorTop)).EndInit();
            ((ISupportInitialize)(this.layoutItemSeparatorBottom)).EndInit();
            ((ISupportInitialize)(this.layoutItemPreviousButton)).EndInit();
            ((ISupportInitialize)(this.baseContentPanel)).EndInit();
            this.baseContentPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutItemBaseContentPanel)).EndInit();
            ((ISupportInitialize)(this.layoutItemPreviewButton)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
