/*
 * Edits Oracle connection settings using only server, user and password editors. There is no
 * database choice, so the database part of the connection name pattern is empty. GetParameters
 * builds OracleConnectionParameters from the three values, and ApplyParameters copies them back.
 * With no database list to wait for, each edit to the server name calls ChangeConnectionName
 * directly.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.DataAccess.ConnectionParameters;
    public class OracleControl : BaseContentControl {
        /// <summary>
        /// The getter always returns true; the setter only forwards the value to the base class.
        /// </summary>
        public override bool IsServerbased { get { return true; } set { base.IsServerbased = value; } }
        /// <summary>
        /// There is no database editor here, so only the server contributes to the connection name.
        /// </summary>
        public override string ConnectionNamePatternDatabasePart { get { return string.Empty; } }
        public override string ConnectionNamePatternServerPart { get { return ServerName; } }

        public string UserName { get { return userName.Text; } set { userName.Text = value; } }
        public string ServerName { get { return serverName.Text; } set { serverName.Text = value; } }
        public string Password { get { return password.Text; } set { password.Text = value; } }

        public OracleControl() {
            InitializeComponent();
            // Handlers are wired in InitializeComponent, so this default already runs
            // serverName_EditValueChanged.
            serverName.EditValue = "localhost";
        }

        void serverName_EditValueChanged(object sender, EventArgs e) {
            ChangeConnectionName();
        }

        protected override DataConnectionParametersBase GetParameters() {
            return new OracleConnectionParameters(ServerName, UserName, Password);
        }

        protected override void ApplyParameters(DataConnectionParametersBase parameters) {
            OracleConnectionParameters ora = parameters as OracleConnectionParameters;
            // A parameters object of any other type leaves the editors as they are.
            if(ora == null) {
                return;
            }
            // The order of these assignments does not matter. Only the server editor has a
            // handler, and it just updates the connection name.
            ServerName = ora.ServerName;
            UserName = ora.UserName;
            Password = ora.Password;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OracleControl));
            userNameLabel = new DevExpress.XtraEditors.LabelControl();
            userName = new DevExpress.XtraEditors.TextEdit();
            passwordLabel = new DevExpress.XtraEditors.LabelControl();
            password = new DevExpress.XtraEditors.TextEdit();
            serverName = new DevExpress.XtraEditors.TextEdit();
            serverNameLabel = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)userName.Properties).BeginInit();
            ((ISupportInitialize)password.Properties).BeginInit();
            ((ISupportInitialize)serverName.Properties).BeginInit();
            SuspendLayout();
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            resources.ApplyResources(userName, "userName");
            userName.Name = "userName";
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            resources.ApplyResources(password, "password");
            password.Name = "password";
            password.Properties.UseSystemPasswordChar = true;
            resources.ApplyResources(serverName, "serverName");
            serverName.Name = "serverName";
            serverName.EditValueChanged += serverName_EditValueChanged;
            resources.ApplyResources(serverNameLabel, "serverNameLabel");
            serverNameLabel.Name = "serverNameLabel";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(userNameLabel);
            Controls.Add(userName);
            Controls.Add(passwordLabel);
            Controls.Add(password);
            Controls.Add(serverName);
            Controls.Add(serverNameLabel);
            Name = "OracleControl";
            ((ISupportInitialize)userName.Properties).EndInit();
            ((ISupportInitialize)password.Properties).EndInit();
            ((ISupportInitialize)serverName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl userNameLabel;
        private DevExpress.XtraEditors.TextEdit userName;
        private DevExpress.XtraEditors.LabelControl passwordLabel;
        private DevExpress.XtraEditors.TextEdit password;
        private DevExpress.XtraEditors.TextEdit serverName;
        private DevExpress.XtraEditors.LabelControl serverNameLabel;
        #endregion
    }
}
