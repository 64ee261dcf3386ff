// Stand-in for DevExpress.DataAccess.UI's WizardViewBase: a wizard page with a header, a content
// panel between two separators and Previous/Next/Finish buttons, placed by a LayoutControl.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.DataAccess.UI.Wizard.Views
{
    public class WizardViewBase : UserControl
    {
        protected LayoutControl layoutControlBase;
        protected LayoutControlGroup layoutControlGroupBase;
        protected LayoutControlItem layoutItemHeaderLabel, layoutItemSeparatorTop, layoutItemBaseContentPanel, layoutItemSeparatorBottom,
            layoutItemPreviousButton, layoutItemNextButton, layoutItemFinishButton;
        protected EmptySpaceItem emptySpaceItemBase;
        protected LabelControl headerLabel;
        protected Label separatorTop, separatorBottom;
        protected PanelControl baseContentPanel;
        protected SimpleButton previousButton, nextButton, finishButton;

        public WizardViewBase()
        {
            headerLabel = new LabelControl();
            separatorTop = new Label { BorderStyle = BorderStyle.Fixed3D };
            baseContentPanel = new PanelControl();
            separatorBottom = new Label { BorderStyle = BorderStyle.Fixed3D };
            // None of the three buttons gets a Click handler in this stub, so clicking them moves
            // to no other page, unlike the DevExpress wizard, where they go back, go forward and
            // finish.
            previousButton = new SimpleButton { Text = "Previous" };
            nextButton = new SimpleButton { Text = "Next" };
            finishButton = new SimpleButton { Text = "Finish" };
            layoutControlBase = new LayoutControl { Dock = DockStyle.Fill, Root = layoutControlGroupBase = new LayoutControlGroup() };
            layoutControlBase.Controls.AddRange(new Control[] { headerLabel, separatorTop, baseContentPanel, separatorBottom, previousButton, nextButton, finishButton });
            layoutControlGroupBase.Items.AddRange(new BaseLayoutItem[] {
                layoutItemHeaderLabel = Item(headerLabel, 0, 0, 610, 25, new Padding(11, 11, 6, 2)),
                layoutItemSeparatorTop = Item(separatorTop, 0, 25, 610, 15, new Padding(0, 0, 6, 7)),
                layoutItemBaseContentPanel = Item(baseContentPanel, 0, 40, 610, 322, new Padding()),
                layoutItemSeparatorBottom = Item(separatorBottom, 0, 362, 610, 15, new Padding(0, 0, 6, 7)),
                layoutItemPreviousButton = Item(previousButton, 334, 377, 91, 26, new Padding(0, 6, 2, 2)),
                layoutItemNextButton = Item(nextButton, 425, 377, 91, 26, new Padding(0, 6, 2, 2)),
                layoutItemFinishButton = Item(finishButton, 516, 377, 94, 26, new Padding(0, 11, 2, 2)),
                emptySpaceItemBase = new EmptySpaceItem { Location = new Point(0, 377), Size = new Size(334, 26) } });
            Controls.Add(layoutControlBase);
        }

        static LayoutControlItem Item(Control control, int x, int y, int width, int height, Padding padding)
        {
            return new LayoutControlItem { Control = control, Location = new Point(x, y), Size = new Size(width, height), Padding = padding, TextVisible = false };
        }

        public virtual string HeaderDescription { get { return string.Empty; } }
    }
}
