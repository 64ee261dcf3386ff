/*
 * Extends the SQL data source wizard client with a settable repository items provider, passing
 * connection storage, parameter and optional schema services straight to the base constructors.
 */
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DataAccess.UI.Wizard.Clients {
    public class SqlDataSourceWizardClientUI : DataAccess.Wizard.SqlDataSourceWizardClient, ISqlDataSourceWizardClientUI {
        public SqlDataSourceWizardClientUI(IConnectionStorageService connectionProvider, IParameterService parameterService) : base(connectionProvider, parameterService) {
        }

        public SqlDataSourceWizardClientUI(IConnectionStorageService connectionProvider, IParameterService parameterService, DataAccess.Sql.IDBSchemaProvider dbSchemaProvider) : base(connectionProvider, parameterService, dbSchemaProvider) {
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public IRepositoryItemsProvider RepositoryItemsProvider { get; set; }
    }
}
