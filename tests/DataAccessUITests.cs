/*
 * Tests the connection panels for MySQL, SQL Server, Oracle and Firebird in both directions: text
 * typed into a panel's named editors must come back through Parameters, and Parameters handed to a
 * panel must show in those editors. The Firebird panel is also checked in its file mode, the MySQL
 * database list is opened by a real mouse message against a live server, and the stored-procedure
 * page's parameter grid is edited as a user would. Every helper finds an editor by its control
 * name, so renaming an editor in a panel breaks these tests with a null or cast exception.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls;
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.DataAccess.Wizard.Views;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    // 002's connection panels. The database-list tests need MariaDB on 127.0.0.1:3306 with the user
    // that tests/mariadb.sh creates (dataaccess/dataaccess, database dataaccess_test).
    public class DataAccessUITests
    {
        /// <summary>
        /// Setting Text raises TextChanged but no key events, so logic that only reacts to
        /// keystrokes is not exercised here.
        /// </summary>
        static void Type(Control panel, string editor, string text) { panel.Controls[editor].Text = text; }
        static string Shown(Control panel, string editor) { return panel.Controls[editor].Text; }
        /// <summary>
        /// Throws InvalidCastException when the named editor is not a ComboBoxEdit.
        /// </summary>
        static ComboBoxEdit Combo(Control panel, string editor) { return (ComboBoxEdit)panel.Controls[editor]; }

        [Fact]
        public void Each_panel_gives_back_the_parameters_typed_into_it()
        {
            var mySql = new MySqlControl();
            Type(mySql, "serverName", "db.local"); Type(mySql, "port", "3307"); Type(mySql, "userName", "sa");
            Type(mySql, "password", "pw"); Type(mySql, "databaseList", "shop");
            // The port goes in as the text "3307" and the expected array holds strings, so Port is
            // compared as text.
            var my = (MySqlConnectionParameters)mySql.Parameters;
            Assert.Equal(new[] { "db.local", "3307", "sa", "pw", "shop" }, new[] { my.ServerName, my.Port, my.UserName, my.Password, my.DatabaseName });

            var msSql = new MsSqlServerControl();
            // The assertions below expect index 1 to map to MsSqlAuthorizationType.SqlServer and
            // to leave the user name editor enabled.
            Combo(msSql, "authTypeComboBox").SelectedIndex = 1;
            Type(msSql, "serverName", "sql.local"); Type(msSql, "userName", "sa"); Type(msSql, "password", "pw"); Type(msSql, "databaseList", "shop");
            var ms = (MsSqlConnectionParameters)msSql.Parameters;
            Assert.Equal(new[] { "sql.local", "sa", "pw", "shop" }, new[] { ms.ServerName, ms.UserName, ms.Password, ms.DatabaseName });
            Assert.Equal(MsSqlAuthorizationType.SqlServer, ms.AuthorizationType);
            Assert.True(msSql.Controls["userName"].Enabled);

            var oracle = new OracleControl();
            Type(oracle, "serverName", "orcl"); Type(oracle, "userName", "scott"); Type(oracle, "password", "tiger");
            var ora = (OracleConnectionParameters)oracle.Parameters;
            Assert.Equal(new[] { "orcl", "scott", "tiger" }, new[] { ora.ServerName, ora.UserName, ora.Password });

            var firebird = new FirebirdControl();
            Type(firebird, "serverName", "fb.local"); Type(firebird, "databaseList", "shop"); Type(firebird, "userName", "sysdba"); Type(firebird, "password", "pw");
            var fbServer = (FireBirdConnectionParameters)firebird.Parameters;
            Assert.Equal(new[] { "fb.local", "shop", "sysdba", "pw" }, new[] { fbServer.ServerName, fbServer.DatabaseName, fbServer.UserName, fbServer.Password });
            // The server type is switched after the server values were read; the user name and
            // password typed earlier must survive the switch, as the last assertion checks.
            Combo(firebird, "serverTypeComboBox").SelectedIndex = 1;
            Type(firebird, "fileName", "/data/shop.fdb");
            var fbFile = (FireBirdConnectionParameters)firebird.Parameters;
            Assert.Equal(FireBirdConnectionType.Embedded, fbFile.ConnectionType);
            Assert.Equal(new[] { "/data/shop.fdb", "sysdba", "pw" }, new[] { fbFile.FileName, fbFile.UserName, fbFile.Password });
        }

        [Fact]
        public void Each_panel_shows_the_parameters_handed_to_it()
        {
            // The constructor takes server, database, user, password and port in that order, and
            // the editor names are listed in the same order so each expected value lines up with
            // its editor.
            var mySql = new MySqlControl { Parameters = new MySqlConnectionParameters("db.local", "shop", "sa", "pw", "3307") };
            Assert.Equal(new[] { "db.local", "shop", "sa", "pw", "3307" }, new[] { "serverName", "databaseList", "userName", "password", "port" }.Select(e => Shown(mySql, e)));

            var msSql = new MsSqlServerControl { Parameters = new MsSqlConnectionParameters("sql.local", "shop", "sa", "pw", MsSqlAuthorizationType.SqlServer) };
            Assert.Equal(new[] { "sql.local", "shop", "sa", "pw" }, new[] { "serverName", "databaseList", "userName", "password" }.Select(e => Shown(msSql, e)));
            // SqlServer authorization must come back as index 1, the same index that produced it
            // in the test above.
            Assert.Equal(1, Combo(msSql, "authTypeComboBox").SelectedIndex);

            var oracle = new OracleControl { Parameters = new OracleConnectionParameters("orcl", "scott", "tiger") };
            Assert.Equal(new[] { "orcl", "scott", "tiger" }, new[] { "serverName", "userName", "password" }.Select(e => Shown(oracle, e)));

            var firebird = new FirebirdControl { Parameters = new FireBirdConnectionParameters("/data/shop.fdb", "sysdba", "pw") };
            // The three-argument constructor (file, user, password) must put the panel in file
            // mode.
            Assert.False(firebird.IsServerbased);
            Assert.Equal(new[] { "/data/shop.fdb", "sysdba", "pw" }, new[] { "fileName", "userName", "password" }.Select(e => Shown(firebird, e)));
            // Handing the panel server parameters must switch it back to server mode, checked
            // through ConnectionType.
            firebird.Parameters = new FireBirdConnectionParameters("fb.local", "shop", "sysdba", "pw");
            var fb = (FireBirdConnectionParameters)firebird.Parameters;
            Assert.Equal(new object[] { FireBirdConnectionType.Server, "fb.local", "shop" }, new object[] { fb.ConnectionType, fb.ServerName, fb.DatabaseName });
        }

        [Fact]
        public void Embedded_Firebird_panel_names_the_connection_from_its_file()
        {
            var firebird = new FirebirdControl();
            Combo(firebird, "serverTypeComboBox").SelectedIndex = 1;
            Type(firebird, "fileName", "/data/shop.fdb");
            // The connection name is expected to be exactly the text of the file editor.
            Assert.Equal("/data/shop.fdb", firebird.ConnectionName);
        }

        [Fact]
        public void MySql_panel_fills_its_database_list_from_the_server()
        {
            // Port 3306 reaches the MariaDB set up by tests/mariadb.sh; the list must hold exactly
            // these two names in this order, so any other database visible to that user fails the
            // test.
            var list = OpenDatabaseList("3306", out string message);
            Assert.Null(message);
            Assert.Equal(new object[] { "dataaccess_test", "information_schema" }, list);
        }

        [Fact]
        public void MySql_panel_reports_an_unreachable_server()
        {
            // Expects no server to answer on port 1: the list stays empty and the captured error
            // text must contain "Unable to connect".
            var list = OpenDatabaseList("1", out string message);
            Assert.Empty(list);
            Assert.Contains("Unable to connect", message);
        }

        [Fact]
        public void Stored_procedure_page_keeps_a_value_typed_into_its_parameter_grid()
        {
            // Starts at 7 so the test can tell the typed value from the initial one.
            var parameter = new EFParameter("customer", typeof(int), 7);
            using (var form = new XtraForm())
            {
                var page = new ConfigureEFStoredProceduresPageView(null, null, null, DefaultRepositoryItemsProvider.Instance);
                form.Controls.Add(page);
                form.Show();
                page.Initialize(new EFDataConnection(), new[] { new StoredProcedureViewInfo(new EFStoredProcedureInfo("GetOrders", new[] { parameter })) });
                // Single throws when the search through all nested controls finds no grid or more
                // than one.
                var grid = (DataGridView)page.Controls.Find("parameterGrid", true).Single();
                grid.CurrentCell = grid.Rows[0].Cells["Value"];
                // BeginEdit returns false when the current cell cannot enter edit mode, so a
                // read-only Value column fails here.
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "42";
                grid.EndEdit();
                // Assert.Equal compares as object here, so a value kept as the string "42" or as a
                // long 42 fails; the typed text must end up as an int.
                Assert.Equal(42, page.GetParameters().Single().Value);
            }
        }

        // Opens the MySQL panel's database list on a window, as a user does, and gives back the items it shows
        // and the text of the error box that came up (closed at once), if any.
        static object[] OpenDatabaseList(string port, out string message)
        {
            // The previous context is saved so the finally block can restore it, leaving other
            // tests on this thread unaffected by the WindowsFormsSynchronizationContext installed
            // for this call.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var dialogs = new Dialogs())
                using (var form = new XtraForm())
                {
                    // Without the provider factory the panel would have nothing to query the
                    // server with.
                    var panel = new MySqlControl { Factory = new MySqlProviderFactory() };
                    form.Controls.Add(panel);
                    form.Show();
                    // The connection values are typed before the click so the list is filled from
                    // them.
                    Type(panel, "serverName", "127.0.0.1"); Type(panel, "port", port);
                    Type(panel, "userName", "dataaccess"); Type(panel, "password", "dataaccess");
                    var databases = Combo(panel, "databaseList");
                    // The first click on the list's arrow: the button-down message comes to the inner ComboBox.
                    var box = (ComboBox)databases.Controls[0];
                    // WndProc is protected, so it is called through reflection; Invoke still runs
                    // the ComboBox's override. 0x201 is WM_LBUTTONDOWN with the left-button flag
                    // in wParam, and lParam packs y in the high word and x in the low word: for a
                    // box 100 wide and 20 high that gives 10 << 16 | 96 = 655456, a point near the
                    // right edge where the arrow is.
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { Message.Create(box.Handle, 0x201, (IntPtr)1, (IntPtr)(box.Height / 2 << 16 | box.Width - 4)) });
                    // A list that never dropped down counts as empty, which the unreachable-server
                    // test relies on.
                    var shown = box.DroppedDown ? databases.Properties.Items.Cast<object>().ToArray() : new object[0];
                    databases.ClosePopup();
                    // FirstOrDefault gives null when no error box appeared, which the success test
                    // asserts.
                    message = dialogs.Shown.FirstOrDefault();
                    return shown;
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
