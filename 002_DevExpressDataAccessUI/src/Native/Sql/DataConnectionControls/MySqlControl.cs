/*
 * Edits MySQL connection settings: server, port, user, password and database, held in editors and
 * exposed as string properties. GetParameters builds MySqlConnectionParameters from these values,
 * and ApplyParameters restores them in an order that keeps the restored database. Changing the
 * server or the port empties the database combo. The combo is filled again through
 * DbDataConnectionControlsHelper each time its drop-down opens, and picking a database calls
 * ChangeConnectionName.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    public class MySqlControl : BaseContentControl {
        /// <summary>
        /// The getter always returns true, whatever the setter forwards to the base class.
        /// </summary>
        public override bool IsServerbased { get { return true; } set { base.IsServerbased = value; } }
        public override string ConnectionNamePatternDatabasePart { get { return DatabaseName; } }
        public override string ConnectionNamePatternServerPart { get { return ServerName; } }

        public string UserName { get { return userName.Text; } set { userName.Text = value; } }
        public string ServerName { get { return serverName.Text; } set { serverName.Text = value; } }
        public string DatabaseName { get { return databaseList.Text; } set { databaseList.Text = value; } }
        public string Password { get { return password.Text; } set { password.Text = value; } }
        /// <summary>
        /// The port stays text. Its editor mask is loaded from resources, and the string goes
        /// unchanged into MySqlConnectionParameters and the database lookup.
        /// </summary>
        public string Port { get { return port.Text; } set { port.Text = value; } }

        public MySqlControl() {
            InitializeComponent();
            serverName.EditValue = "localhost";
            // 3306 is the standard MySQL port. Both assignments here run the change handlers wired
            // in InitializeComponent, and those clear the database list, which is still empty at
            // this point.
            Port = "3306";
        }

        protected override DataConnectionParametersBase GetParameters() {
            return new MySqlConnectionParameters(ServerName, DatabaseName, UserName, Password, Port);
        }

        /// <summary>
        /// The port is restored before the database, since a port change clears the database list.
        /// </summary>
        protected override void ApplyParameters(DataConnectionParametersBase parameters) {
            MySqlConnectionParameters mySqlParameters = parameters as MySqlConnectionParameters;
            if(mySqlParameters == null) {
                return;
            }
            // The server goes first for the same reason as the port: its change handler also
            // clears the database combo.
            ServerName = mySqlParameters.ServerName;
            Port = mySqlParameters.Port;
            DatabaseName = mySqlParameters.DatabaseName;
            Password = mySqlParameters.Password;
            UserName = mySqlParameters.UserName;
        }

        void databaseList_QueryPopUp(object sender, CancelEventArgs e) {
            // Unlike the SQL Server control, this passes false for the authentication flag and
            // adds the port before the credentials.
            DbDataConnectionControlsHelper.FillDataBasesList(WizardParentForm, databaseList, Factory, false, ServerName, Port, UserName, Password);
        }

        void databaseList_SelectedValueChanged(object sender, System.EventArgs e) {
            ChangeConnectionName();
        }

        void serverName_EditValueChanged(object sender, System.EventArgs e) {
            ClearDatabaseList();
        }

        void port_EditValueChanged(object sender, System.EventArgs e) {
            ClearDatabaseList();
        }

        /// <summary>
        /// Shared by the server and port handlers. Dropping both the selection and the items means
        /// names from the previous endpoint can no longer be picked until the next drop-down
        /// refills the list.
        /// </summary>
        void ClearDatabaseList() {
            databaseList.SelectedItem = null;
            databaseList.Properties.Items.Clear();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The server, port and database handlers are attached here, so values set after this call
        /// trigger them.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MySqlControl));
            serverName = new DevExpress.XtraEditors.TextEdit();
            serverNameLabel = new DevExpress.XtraEditors.LabelControl();
            userNameLabel = new DevExpress.XtraEditors.LabelControl();
            userName = new DevExpress.XtraEditors.TextEdit();
            passwordLabel = new DevExpress.XtraEditors.LabelControl();
            password = new DevExpress.XtraEditors.TextEdit();
            databaseList = new DevExpress.XtraEditors.ComboBoxEdit();
            databaseListLabel = new DevExpress.XtraEditors.LabelControl();
            port = new DevExpress.XtraEditors.TextEdit();
            portLabel = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)serverName.Properties).BeginInit();
            ((ISupportInitialize)userName.Properties).BeginInit();
            ((ISupportInitialize)password.Properties).BeginInit();
            ((ISupportInitialize)databaseList.Properties).BeginInit();
            ((ISupportInitialize)port.Properties).BeginInit();
            SuspendLayout();
            resources.ApplyResources(serverName, "serverName");
            serverName.Name = "serverName";
            serverName.EditValueChanged += serverName_EditValueChanged;
            resources.ApplyResources(serverNameLabel, "serverNameLabel");
            serverNameLabel.Name = "serverNameLabel";
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            resources.ApplyResources(userName, "userName");
            userName.Name = "userName";
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            resources.ApplyResources(password, "password");
            password.Name = "password";
            password.Properties.UseSystemPasswordChar = true;
            resources.ApplyResources(databaseList, "databaseList");
            databaseList.Name = "databaseList";
            databaseList.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("databaseList.Properties.Buttons"))});
            databaseList.SelectedValueChanged += databaseList_SelectedValueChanged;
            databaseList.QueryPopUp += databaseList_QueryPopUp;
            resources.ApplyResources(databaseListLabel, "databaseListLabel");
            databaseListLabel.Name = "databaseListLabel";
            resources.ApplyResources(port, "port");
            port.Name = "port";
            port.Properties.Mask.EditMask = resources.GetString("port.Properties.Mask.EditMask");
            port.Properties.Mask.MaskType = (MaskType)resources.GetObject("port.Properties.Mask.MaskType");
            port.EditValueChanged += port_EditValueChanged;
            resources.ApplyResources(portLabel, "portLabel");
            portLabel.Name = "portLabel";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(port);
            Controls.Add(portLabel);
            Controls.Add(databaseList);
            Controls.Add(databaseListLabel);
            Controls.Add(userNameLabel);
            Controls.Add(userName);
            Controls.Add(passwordLabel);
            Controls.Add(password);
            Controls.Add(serverName);
            Controls.Add(serverNameLabel);
            Name = "MySqlControl";
            ((ISupportInitialize)serverName.Properties).EndInit();
            ((ISupportInitialize)userName.Properties).EndInit();
            ((ISupportInitialize)password.Properties).EndInit();
            ((ISupportInitialize)databaseList.Properties).EndInit();
            ((ISupportInitialize)port.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private DevExpress.XtraEditors.TextEdit serverName;
        private DevExpress.XtraEditors.LabelControl serverNameLabel;
        private DevExpress.XtraEditors.LabelControl userNameLabel;
        private DevExpress.XtraEditors.TextEdit userName;
        private DevExpress.XtraEditors.LabelControl passwordLabel;
        private DevExpress.XtraEditors.TextEdit password;
        private DevExpress.XtraEditors.ComboBoxEdit databaseList;
        private DevExpress.XtraEditors.LabelControl databaseListLabel;
        private DevExpress.XtraEditors.TextEdit port;
        private DevExpress.XtraEditors.LabelControl portLabel;
        #endregion
    }
}
