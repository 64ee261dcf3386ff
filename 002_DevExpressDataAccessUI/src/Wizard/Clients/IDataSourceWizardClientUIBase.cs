/*
 * Extends the base wizard client contract with a provider of XtraEditors repository items.
 */
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.Wizard;

namespace DevExpress.DataAccess.UI.Wizard.Clients {
    public interface IDataSourceWizardClientUIBase : IDataSourceWizardClientBase {
        IRepositoryItemsProvider RepositoryItemsProvider { get; }
    }
}
