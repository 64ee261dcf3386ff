/*
 * Wizard page view that wraps a control for configuring Entity Framework stored procedures and
 * exposes the control's procedures, current procedure and parameters. The constructor only stores
 * the services. Initialize later passes them to the control, together with the connection, the
 * procedure list and the page's preview button. The wait form activator and exception handler are
 * built from the runner context on first access and then cached. The header label shows a
 * localized description, set at construction and again after Initialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Wizard.Views {
    [ToolboxItem(false)]
    public partial class ConfigureEFStoredProceduresPageView : WizardViewBase, IConfigureEFStoredProceduresPageView {
        readonly IWizardRunnerContext context;
        IWaitFormActivator waitFormActivator;
        IExceptionHandler exceptionHandler;
        readonly IServiceProvider propertyGridServices;
        readonly IParameterService parameterService;
        readonly DevExpress.DataAccess.UI.Wizard.Services.IRepositoryItemsProvider repositoryItemsProvider;

        public ConfigureEFStoredProceduresPageView(IWizardRunnerContext context
            , IServiceProvider propertyGridServices
            , IParameterService parameterService
            , DevExpress.DataAccess.UI.Wizard.Services.IRepositoryItemsProvider repositoryItemsProvider) {
            // InitializeComponent creates configureEFStoredProceduresControl and previewButton,
            // which every forwarding member below uses.
            InitializeComponent();
            RefreshHeaderDescription();
            this.propertyGridServices = propertyGridServices;
            this.parameterService = parameterService;
            this.repositoryItemsProvider = repositoryItemsProvider;
            this.context = context;
        }

        /// <summary>
        /// Leaves the context and the services null and falls back to the shared default repository
        /// items provider instance.
        /// </summary>
        ConfigureEFStoredProceduresPageView() : this(null, null, null, DevExpress.DataAccess.UI.Wizard.Services.DefaultRepositoryItemsProvider.Instance) {
        }
        
        public IEnumerable<EFStoredProcedureInfo> Procedures {
            get { return configureEFStoredProceduresControl.Procedures; }
        }
        
        public EFStoredProcedureInfo CurrentProcedure {
            // An explicit cast: a null current procedure passes through, but any other type throws
            // InvalidCastException.
            get { return (EFStoredProcedureInfo)configureEFStoredProceduresControl.CurrentProcedure; }
        }

        public void Initialize(EFDataConnection dataConnection, IEnumerable<StoredProcedureViewInfo> storedProcedures) {
            // The services stored by the constructor reach the control only through this call.
            configureEFStoredProceduresControl.Initialize(dataConnection, propertyGridServices
                , parameterService, repositoryItemsProvider , storedProcedures, previewButton);
            // Sets the header text again after the control is set up.
            RefreshHeaderDescription();
        }

        public IEnumerable<IParameter> GetParameters() {
            return configureEFStoredProceduresControl.GetParameters();
        }

        void RefreshHeaderDescription(){
            headerLabel.Text = HeaderDescription;
        }        
        #region IConfigureEFStoredProceduresPageView members
        IWaitFormActivator IConfigureEFStoredProceduresPageView.WaitFormActivator {
            get { 
                // FindForm returns the form that contains this view, or null if the view is not on
                // a form yet. The activator built from it is cached, so later calls reuse it even
                // if the view moves.
                return waitFormActivator ?? (waitFormActivator = context.CreateWaitFormActivator(FindForm())); 
            }
        }

        IExceptionHandler IConfigureEFStoredProceduresPageView.ExceptionHandler {
            get { 
                // Created on first access and reused afterwards.
                return exceptionHandler ?? (exceptionHandler = context.CreateExceptionHandler(String.Empty)); 
            }
        }
        #endregion // IConfigureEFStoredProceduresPageView members

        public override string HeaderDescription {
            get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardPageConfigureStoredProcedures); }
        }
    }
}
