/*
 * Edits Firebird connection settings in one of two modes, chosen by a two-item combo whose index 0
 * means server mode. Server mode uses server, database, user and password; embedded mode uses a
 * file, user and password. Changing the mode swaps which editors are visible and resizes the
 * control. ApplyParameters sets the mode before filling fields, and GetParameters builds
 * parameters for the current mode. Opening the database drop-down queries the server for names
 * through DbDataConnectionControlsHelper, and editing the server name clears that list so the next
 * drop-down reloads it.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.DataAccess.ConnectionParameters;
	using DevExpress.XtraEditors;

	public class FirebirdControl : BaseContentControl {
		#region Fields

		private IContainer components;

		private LabelControl dataBaseLabel;

		private ComboBoxEdit databaseList;
		private ButtonEdit fileName;
		private LabelControl fileNameLabel;
		private TextEdit serverName;
		private LabelControl serverNameLabel;
		private LabelControl passwordLabel;
		private LabelControl userNameLabel;
		private TextEdit password;
		private TextEdit userName;
		private LabelControl serverTypeLabel;
		private OpenFileDialog openDialog;
		private ComboBoxEdit serverTypeComboBox;
		#endregion

		public override string ConnectionNamePatternDatabasePart { get { return this.IsServerbased ? this.DatabaseName : this.FileName; } }
		public override string ConnectionNamePatternServerPart { get { return this.IsServerbased ? this.ServerName : ""; } }
		public override bool IsServerbased {
			// Index 0 is server mode and 1 is embedded. Any other index, including -1 when nothing
			// is selected, reads as embedded.
			get { return serverTypeComboBox.SelectedIndex == 0; }
			set { serverTypeComboBox.SelectedIndex = value ? 0 : 1; }
		}
		public string FileName {
			get { return fileName.Text; }
			set { fileName.Text = value; }
		}
		public string UserName {
			get { return userName.Text; }
			set { userName.Text = value; }
		}
		public string ServerName {
			get { return serverName.Text; }
			set { serverName.Text = value; }
		}
		public string DatabaseName {
			get { return databaseList.Text; }
			set { databaseList.Text = value; }
		}
		public string Password {
			get { return password.Text; }
			set { password.Text = value; }
		}

		public FirebirdControl() {
			InitializeComponent();
			this.serverName.EditValue = "localhost";
			// Moving the selection from none to index 0 raises SelectedIndexChanged, so the
			// server-mode layout is applied at start.
			serverTypeComboBox.SelectedIndex = 0;
		}

		private void serverType_SelectedIndexChanged(object sender, EventArgs e) {
			if(this.IsServerbased) {
				this.serverNameLabel.Show();
				this.serverName.Show();
				this.fileName.Hide();
				this.dataBaseLabel.Hide();
				this.databaseList.Show();
				this.fileNameLabel.Show();
			   // The height is cut to just below the last visible editor plus Delta. That editor
			   // is the database list in server mode and the password box in embedded mode.
			   this.Height = this.databaseList.Top + Delta;
			} else {
				this.serverNameLabel.Hide();
				this.serverName.Hide();
				this.fileName.Show();
				this.dataBaseLabel.Show();
				this.databaseList.Hide();
				this.fileNameLabel.Hide();
			   this.Height = this.password.Top + Delta;
			}
		}

		private void databaseList_QueryPopUp(object sender, CancelEventArgs e) {
			// Windows authentication is passed as false here, so the typed user name and password
			// are always sent with the query.
			DbDataConnectionControlsHelper.FillDataBasesList(this.WizardParentForm, this.databaseList, this.Factory,
				false, this.serverName.Text, this.userName.Text, this.password.Text);
		}

		private void fileName_EditValueChanged(object sender, EventArgs e) {
			// Edits to the file name and to the database list both lead here, so either one
			// refreshes the suggested connection name.
			this.ChangeConnectionName();
		}

		private void fileName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			openDialog.Filter = this.Factory.FileFilter;
			if(openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				fileName.Text = openDialog.FileName;
			}
		}

		private void serverName_EditValueChanged(object sender, EventArgs e) {
			// Dropping the selection and the items makes the next drop-down fetch names for the
			// new server instead of showing ones from the old server.
			databaseList.SelectedItem = null;
			databaseList.Properties.Items.Clear();
		}

		protected override DataConnectionParametersBase GetParameters() {
			if(IsServerbased)
				return new FireBirdConnectionParameters(ServerName, DatabaseName, UserName, Password);
			return new FireBirdConnectionParameters(FileName, UserName, Password);
		}

		protected override void ApplyParameters(DataConnectionParametersBase parameters) {
			FireBirdConnectionParameters p = parameters as FireBirdConnectionParameters;
			if(p != null) {
				// The combo is switched to the parameters' mode, embedded or server.
				if(p.ConnectionType == FireBirdConnectionType.Embedded) {
					// IsServerbased is set before the fields so the visible editors match the
					// mode. Any connection type other than Embedded is treated as server mode.
					IsServerbased = false;
					FileName = p.FileName;
				} else {
					IsServerbased = true;
					ServerName = p.ServerName;
					DatabaseName = p.DatabaseName;
				}
				UserName = p.UserName;
				Password = p.Password;
			}
		}


		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirebirdControl));
		   this.dataBaseLabel = new DevExpress.XtraEditors.LabelControl();
		   this.databaseList = new DevExpress.XtraEditors.ComboBoxEdit();
		   this.fileName = new DevExpress.XtraEditors.ButtonEdit();
		   this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
		   this.serverName = new DevExpress.XtraEditors.TextEdit();
		   this.serverNameLabel = new DevExpress.XtraEditors.LabelControl();
		   this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
		   this.userNameLabel = new DevExpress.XtraEditors.LabelControl();
		   this.password = new DevExpress.XtraEditors.TextEdit();
		   this.userName = new DevExpress.XtraEditors.TextEdit();
		   this.serverTypeLabel = new DevExpress.XtraEditors.LabelControl();
		   this.openDialog = new System.Windows.Forms.OpenFileDialog();
		   this.serverTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		   ((System.ComponentModel.ISupportInitialize)(this.databaseList.Properties)).BeginInit();
		   ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).BeginInit();
		   ((System.ComponentModel.ISupportInitialize)(this.serverName.Properties)).BeginInit();
		   ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).BeginInit();
		   ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).BeginInit();
		   ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBox.Properties)).BeginInit();
		   this.SuspendLayout();
		   // 
		   // dataBaseLabel
		   // 
		   resources.ApplyResources(this.dataBaseLabel, "dataBaseLabel");
		   this.dataBaseLabel.Name = "dataBaseLabel";
		   // 
		   // databaseList
		   // 
		   resources.ApplyResources(this.databaseList, "databaseList");
		   this.databaseList.Name = "databaseList";
		   this.databaseList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("databaseList.Properties.Buttons"))))});
		   this.databaseList.EditValueChanged += new System.EventHandler(this.fileName_EditValueChanged);
		   this.databaseList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.databaseList_QueryPopUp);
		   // 
		   // fileName
		   // 
		   resources.ApplyResources(this.fileName, "fileName");
		   this.fileName.Name = "fileName";
		   this.fileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
		   this.fileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileName_ButtonClick);
		   this.fileName.EditValueChanged += new System.EventHandler(this.fileName_EditValueChanged);
		   // 
		   // fileNameLabel
		   // 
		   resources.ApplyResources(this.fileNameLabel, "fileNameLabel");
		   this.fileNameLabel.Name = "fileNameLabel";
		   // 
		   // serverName
		   // 
		   resources.ApplyResources(this.serverName, "serverName");
		   this.serverName.Name = "serverName";
		   this.serverName.EditValueChanged += new System.EventHandler(this.serverName_EditValueChanged);
		   // 
		   // serverNameLabel
		   // 
		   resources.ApplyResources(this.serverNameLabel, "serverNameLabel");
		   this.serverNameLabel.Name = "serverNameLabel";
		   // 
		   // passwordLabel
		   // 
		   resources.ApplyResources(this.passwordLabel, "passwordLabel");
		   this.passwordLabel.Name = "passwordLabel";
		   // 
		   // userNameLabel
		   // 
		   resources.ApplyResources(this.userNameLabel, "userNameLabel");
		   this.userNameLabel.Name = "userNameLabel";
		   // 
		   // password
		   // 
		   resources.ApplyResources(this.password, "password");
		   this.password.Name = "password";
		   this.password.Properties.UseSystemPasswordChar = true;
		   // 
		   // userName
		   // 
		   resources.ApplyResources(this.userName, "userName");
		   this.userName.Name = "userName";
		   // 
		   // serverTypeLabel
		   // 
		   resources.ApplyResources(this.serverTypeLabel, "serverTypeLabel");
		   this.serverTypeLabel.Name = "serverTypeLabel";
		   // 
		   // serverTypeComboBox
		   // 
		   resources.ApplyResources(this.serverTypeComboBox, "serverTypeComboBox");
		   this.serverTypeComboBox.Name = "serverTypeComboBox";
		   this.serverTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("serverTypeComboBox.Properties.Buttons"))))});
		   this.serverTypeComboBox.Properties.Items.AddRange(new object[] {
            resources.GetString("serverTypeComboBox.Properties.Items"),
            resources.GetString("serverTypeComboBox.Properties.Items1")});
		   this.serverTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		   this.serverTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.serverType_SelectedIndexChanged);
		   // 
		   // $this
		   // 
		   resources.ApplyResources(this, "$this");
		   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		   this.Controls.Add(this.serverTypeComboBox);
		   this.Controls.Add(this.dataBaseLabel);
		   this.Controls.Add(this.databaseList);
		   this.Controls.Add(this.fileName);
		   this.Controls.Add(this.fileNameLabel);
		   this.Controls.Add(this.serverName);
		   this.Controls.Add(this.serverNameLabel);
		   this.Controls.Add(this.passwordLabel);
		   this.Controls.Add(this.userNameLabel);
		   this.Controls.Add(this.password);
		   this.Controls.Add(this.userName);
		   this.Controls.Add(this.serverTypeLabel);
		   this.Name = "FirebirdControl";
		   ((System.ComponentModel.ISupportInitialize)(this.databaseList.Properties)).EndInit();
		   ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).EndInit();
		   ((System.ComponentModel.ISupportInitialize)(this.serverName.Properties)).EndInit();
		   ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).EndInit();
		   ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).EndInit();
		   ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBox.Properties)).EndInit();
		   this.ResumeLayout(false);
		   this.PerformLayout();
		}
	}
}
