/*
 * Edits SQL Server connection settings: server, authentication mode, user, password and database,
 * each exposed as a property backed by an editor. GetParameters packs these values into
 * MsSqlConnectionParameters, and ApplyParameters copies them back into the editors. The database
 * combo is filled through DbDataConnectionControlsHelper each time its drop-down opens, and it is
 * cleared whenever the server changes. Picking a database calls ChangeConnectionName.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    public class MsSqlServerControl : BaseContentControl {
        public override string ConnectionNamePatternDatabasePart { get { return DatabaseName; } }
        public override string ConnectionNamePatternServerPart { get { return ServerName; } }

        /// <summary>
        /// True means the first item, which GetParameters and ApplyParameters treat as Windows
        /// authentication; false selects the second, SQL Server authentication. The setter writes
        /// SelectedIndex, so a change goes through authTypeComboBox_EditValueChanged just like a
        /// user pick.
        /// </summary>
        public bool AuthType { get { return authTypeComboBox.SelectedIndex == 0; } set { authTypeComboBox.SelectedIndex = value ? 0 : 1; } }
        public string UserName { get { return userName.Text; } set { userName.Text = value; } }
        public string ServerName { get { return serverName.Text; } set { serverName.Text = value; } }
        public string DatabaseName { get { return databaseList.Text; } set { databaseList.Text = value; } }
        public string Password { get { return password.Text; } set { password.Text = value; } }

        public MsSqlServerControl() {
            InitializeComponent();
            serverName.EditValue = "localhost";
            // Handlers are attached in InitializeComponent, so this selection runs
            // authTypeComboBox_EditValueChanged and the user and password editors start out
            // disabled.
            authTypeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Credentials can be edited only under SQL Server authentication. Under Windows
        /// authentication the editors are disabled, but their text is still passed into the
        /// parameters.
        /// </summary>
        private void authTypeComboBox_EditValueChanged(object sender, EventArgs e) {
            userName.Enabled = password.Enabled = !AuthType;
        }

        void databaseList_QueryPopUp(object sender, CancelEventArgs e) {
            // The helper is called on every opening with the current server, authentication flag
            // and credentials, so edits made since the last opening are used.
            DbDataConnectionControlsHelper.FillDataBasesList(WizardParentForm, databaseList, Factory, AuthType, serverName.Text, userName.Text, password.Text);
        }

        void databaseList_SelectedValueChanged(object sender, EventArgs e) {
            ChangeConnectionName();
        }

        void serverName_EditValueChanged(object sender, EventArgs e) {
            // A different server makes the listed databases stale, so both the selection and the
            // items are dropped. The next drop-down asks the helper again.
            databaseList.SelectedItem = null;
            databaseList.Properties.Items.Clear();
        }

        protected override DataConnectionParametersBase GetParameters() {
            return new MsSqlConnectionParameters(ServerName, DatabaseName, UserName, Password, AuthType
                ? MsSqlAuthorizationType.Windows
                : MsSqlAuthorizationType.SqlServer);
        }

        protected override void ApplyParameters(DataConnectionParametersBase parameters) {
            MsSqlConnectionParameters msParameters = parameters as MsSqlConnectionParameters;
            // A parameters object of any other type leaves the editors unchanged.
            if(msParameters == null) {
                return;
            }
            // ServerName is restored before DatabaseName because a server change runs
            // serverName_EditValueChanged, which clears the database combo. The reverse order
            // could wipe out the restored database name.
            ServerName = msParameters.ServerName;
            DatabaseName = msParameters.DatabaseName;
            Password = msParameters.Password;
            AuthType = msParameters.AuthorizationType == MsSqlAuthorizationType.Windows;
            UserName = msParameters.UserName;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are wired here, so every later assignment, including the constructor defaults,
        /// passes through them.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MsSqlServerControl));
            serverName = new TextEdit();
            serverNameLabel = new LabelControl();
            passwordLabel = new LabelControl();
            userNameLabel = new LabelControl();
            password = new TextEdit();
            userName = new TextEdit();
            authTypeLabel = new LabelControl();
            databaseList = new ComboBoxEdit();
            databaseListLabel = new LabelControl();
            authTypeComboBox = new ComboBoxEdit();
            ((ISupportInitialize)serverName.Properties).BeginInit();
            ((ISupportInitialize)password.Properties).BeginInit();
            ((ISupportInitialize)userName.Properties).BeginInit();
            ((ISupportInitialize)databaseList.Properties).BeginInit();
            ((ISupportInitialize)authTypeComboBox.Properties).BeginInit();
            SuspendLayout();
            resources.ApplyResources(serverName, "serverName");
            serverName.Name = "serverName";
            serverName.EditValueChanged += serverName_EditValueChanged;
            resources.ApplyResources(serverNameLabel, "serverNameLabel");
            serverNameLabel.Name = "serverNameLabel";
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            resources.ApplyResources(password, "password");
            password.Name = "password";
            password.Properties.UseSystemPasswordChar = true;
            resources.ApplyResources(userName, "userName");
            userName.Name = "userName";
            resources.ApplyResources(authTypeLabel, "authTypeLabel");
            authTypeLabel.Name = "authTypeLabel";
            resources.ApplyResources(databaseList, "databaseList");
            databaseList.Name = "databaseList";
            databaseList.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("databaseList.Properties.Buttons"))});
            databaseList.SelectedValueChanged += databaseList_SelectedValueChanged;
            databaseList.QueryPopUp += databaseList_QueryPopUp;
            resources.ApplyResources(databaseListLabel, "databaseListLabel");
            databaseListLabel.Name = "databaseListLabel";
            resources.ApplyResources(authTypeComboBox, "authTypeComboBox");
            authTypeComboBox.Name = "authTypeComboBox";
            authTypeComboBox.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("authTypeComboBox.Properties.Buttons"))});
            authTypeComboBox.Properties.Items.AddRange(new object[] {
                resources.GetString("authTypeComboBox.Properties.Items"),
                resources.GetString("authTypeComboBox.Properties.Items1")});
            authTypeComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            authTypeComboBox.EditValueChanged += authTypeComboBox_EditValueChanged;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(authTypeComboBox);
            Controls.Add(databaseList);
            Controls.Add(databaseListLabel);
            Controls.Add(passwordLabel);
            Controls.Add(userNameLabel);
            Controls.Add(password);
            Controls.Add(userName);
            Controls.Add(authTypeLabel);
            Controls.Add(serverName);
            Controls.Add(serverNameLabel);
            Name = "MsSqlServerControl";
            ((ISupportInitialize)serverName.Properties).EndInit();
            ((ISupportInitialize)password.Properties).EndInit();
            ((ISupportInitialize)userName.Properties).EndInit();
            ((ISupportInitialize)databaseList.Properties).EndInit();
            ((ISupportInitialize)authTypeComboBox.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private TextEdit serverName;
        private LabelControl serverNameLabel;
        private LabelControl passwordLabel;
        private LabelControl userNameLabel;
        private TextEdit password;
        private TextEdit userName;
        private LabelControl authTypeLabel;
        private ComboBoxEdit databaseList;
        private LabelControl databaseListLabel;
        private ComboBoxEdit authTypeComboBox;
    }
}
