/*
 * Declares what a host supplies to a data source wizard: running it to a DialogResult, creating
 * its view from a title and size, and showing messages, exceptions and wait forms. Page view setup
 * goes through the shared IntegrityContainer passed in.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.WizardFramework;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Wizard;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.Utils.IoC;

namespace DevExpress.DataAccess.UI.Wizard {
    public interface IWizardRunnerContext {
        /// <summary>
        /// TModel must implement IDataComponentModel, and the call returns the dialog result of the
        /// run.
        /// </summary>
        DialogResult Run<TModel>(global::DevExpress.Data.WizardFramework.Wizard<TModel> wizard) where TModel : IDataComponentModel;
        IWizardView CreateWizardView(string wizardTitle, Size wizardSize);
        void ShowMessage(string message, string caption);
        IExceptionHandler CreateExceptionHandler(string caption);
        /// <summary>
        /// This overload ties the wait form to an owner Form, and the next one takes none.
        /// </summary>
        IWaitFormActivator CreateWaitFormActivator(Form ownerForm);
        IWaitFormActivator CreateWaitFormActivator();
        void SetupPageViewFactory(IntegrityContainer integrityContainer);
    }
}
