// Stand-in for DevExpress.DataAccess.UI's ConfigureEFStoredProceduresControl: lists the stored
// procedures handed to it; the selected one is the current procedure, and its parameters are shown
// in a grid where their values can be typed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Wizard.Views;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Wizard.Views
{
    public class ConfigureEFStoredProceduresControl : UserControl
    {
        readonly ListBox procedureList = new ListBox { Name = "procedureList", Dock = DockStyle.Left, Width = 200, DisplayMember = "Name" };
        readonly DataGridView parameterGrid = new DataGridView { Name = "parameterGrid", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public ConfigureEFStoredProceduresControl()
        {
            Controls.Add(parameterGrid);
            Controls.Add(procedureList);
            procedureList.SelectedIndexChanged += (s, e) => parameterGrid.DataSource = new System.ComponentModel.BindingList<IParameter>(GetParameters().ToList());
            // A typed value is kept as the parameter's own type (Mono's grid raises no CellParsing).
            parameterGrid.CellValueChanged += (s, e) => {
                var parameter = (IParameter)parameterGrid.Rows[e.RowIndex].DataBoundItem;
                parameter.Value = Convert.ChangeType(parameter.Value, parameter.Type);
            };
        }

        public IEnumerable<EFStoredProcedureInfo> Procedures { get { return procedureList.Items.Cast<EFStoredProcedureInfo>(); } }

        public object CurrentProcedure { get { return procedureList.SelectedItem; } }

        public IEnumerable<IParameter> GetParameters()
        {
            var procedure = (EFStoredProcedureInfo)CurrentProcedure;
            return procedure == null ? Enumerable.Empty<IParameter>() : procedure.Parameters;
        }

        public void Initialize(EFDataConnection dataConnection, IServiceProvider propertyGridServices, IParameterService parameterService,
            IRepositoryItemsProvider repositoryItemsProvider, IEnumerable<StoredProcedureViewInfo> storedProcedures, SimpleButton previewButton)
        {
            procedureList.Items.Clear();
            procedureList.Items.AddRange(storedProcedures.Select(p => (object)p.Procedure).ToArray());
            if (procedureList.Items.Count > 0) procedureList.SelectedIndex = 0;
            // A preview runs the procedure through Entity Framework, which is not to be had here.
            previewButton.Enabled = false;
        }
    }
}
