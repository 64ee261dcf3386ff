// Stand-in for the DevExpress data-source wizard types that 002 names or implements: the wizard
// framework names, the SQL wizard client, the Entity Framework stored-procedure descriptions, the
// stored-procedure page's interface and the default editors for parameter values.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data
{
    public interface IParameter
    {
        string Name { get; }
        Type Type { get; }
        object Value { get; set; }
    }
}

namespace DevExpress.Data.WizardFramework
{
    // Names only: 002 uses them in IWizardRunnerContext's signatures.
    public class Wizard<TModel> { }
    public interface IWizardView { }
}

namespace DevExpress.DataAccess.Wizard.Model
{
    public interface IDataComponentModel { }
}

namespace DevExpress.DataAccess.Wizard
{
    public interface IDataSourceWizardClientBase { }

    // The services a SQL data-source wizard works with.
    public class SqlDataSourceWizardClient
    {
        public SqlDataSourceWizardClient(IConnectionStorageService connectionStorageService, IParameterService parameterService)
            : this(connectionStorageService, parameterService, null) { }

        public SqlDataSourceWizardClient(IConnectionStorageService connectionStorageService, IParameterService parameterService, Sql.IDBSchemaProvider dbSchemaProvider)
        {
            ConnectionStorageService = connectionStorageService;
            ParameterService = parameterService;
            DBSchemaProvider = dbSchemaProvider;
        }

        public IConnectionStorageService ConnectionStorageService { get; }
        public IParameterService ParameterService { get; }
        public Sql.IDBSchemaProvider DBSchemaProvider { get; }
    }
}

namespace DevExpress.DataAccess.UI.Wizard.Clients
{
    public interface ISqlDataSourceWizardClientUI : IDataSourceWizardClientUIBase { }
}

namespace DevExpress.DataAccess.EntityFramework
{
    // The Entity Framework connection a stored procedure belongs to; 002 only passes it on.
    public class EFDataConnection { }

    public class EFParameter : IParameter
    {
        public EFParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; }
        public Type Type { get; }
        public object Value { get; set; }
    }

    public class EFStoredProcedureInfo
    {
        public EFStoredProcedureInfo(string name, IEnumerable<EFParameter> parameters)
        {
            Name = name;
            Parameters = parameters.ToList();
        }
        public string Name { get; }
        public List<EFParameter> Parameters { get; }
    }
}

namespace DevExpress.DataAccess.Wizard.Views
{
    // A stored procedure of the data context, as the stored-procedure page lists it.
    public class StoredProcedureViewInfo
    {
        public StoredProcedureViewInfo(EFStoredProcedureInfo procedure) { Procedure = procedure; }
        public EFStoredProcedureInfo Procedure { get; }
    }

    public interface IConfigureEFStoredProceduresPageView
    {
        IEnumerable<EFStoredProcedureInfo> Procedures { get; }
        EFStoredProcedureInfo CurrentProcedure { get; }
        void Initialize(EFDataConnection dataConnection, IEnumerable<StoredProcedureViewInfo> storedProcedures);
        IEnumerable<IParameter> GetParameters();
        IWaitFormActivator WaitFormActivator { get; }
        IExceptionHandler ExceptionHandler { get; }
    }
}

namespace DevExpress.DataAccess.UI.Wizard.Services
{
    // The editor for values of a type: check box, date, number or text.
    public class DefaultRepositoryItemsProvider : IRepositoryItemsProvider
    {
        public static readonly DefaultRepositoryItemsProvider Instance = new DefaultRepositoryItemsProvider();

        public RepositoryItem GetRepositoryItem(Type type)
        {
            if (type == typeof(bool)) return new RepositoryItemCheckEdit();
            if (type == typeof(DateTime)) return new RepositoryItemDateEdit();
            if (type.IsPrimitive || type == typeof(decimal)) return new RepositoryItemSpinEdit();
            return new RepositoryItemTextEdit();
        }
    }
}
