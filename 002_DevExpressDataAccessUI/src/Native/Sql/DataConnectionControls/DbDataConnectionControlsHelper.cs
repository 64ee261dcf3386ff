/*
 * Loads the database names a provider factory reports for a server into a combo box, running the
 * lookup off the UI thread behind a delayed wait form. The two credential overloads wrap a lookup
 * in a delegate and pass it to the delegate overload. That overload clears the list and runs the
 * lookup. It then fills the list, shows an error box for an empty result, or hands any failure to
 * a loader exception handler. Both lookups sort the names before returning them.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
	using System;
	using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
	using DevExpress.DataAccess.UI.Localization;

	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.Xpo.DB;
	using DevExpress.DataAccess.Wizard.Services;
	using DevExpress.DataAccess.Native;

	public static class DbDataConnectionControlsHelper {
		public static void FillDataBasesList(XtraForm parentForm, ComboBoxEdit databaseList, ProviderFactory factory, bool windowAuth, string serverName, string userName, string password) {
			FillDataBasesList(parentForm, databaseList, 
				() => GetDatabasesList(factory, windowAuth, serverName, userName, password));
		}

		public static void FillDataBasesList(XtraForm parentForm, ComboBoxEdit databaseList, ProviderFactory factory, bool windowAuth, string serverName, string port, string userName, string password) {
			FillDataBasesList(parentForm, databaseList, 
				() => GetDatabasesList(factory, windowAuth, serverName, port, userName, password));
		}

		public static void FillDataBasesList(XtraForm parentForm, ComboBoxEdit databaseList, GetDatabaseListDelegate getDatabases) {
			Guard.ArgumentNotNull(getDatabases, "getDatabase");
			// Cleared first, so a failed or empty lookup leaves no names from an earlier server in
			// the list.
			databaseList.Properties.Items.Clear();
			IExceptionHandler exceptionHandler = new LoaderExceptionHandler(parentForm, parentForm.LookAndFeel);
			Exception exception = null;
			try {
				var waitFormRunner = new WaitFormRunner(parentForm, 500);
				var databases = waitFormRunner.Run(() => getDatabases());
				// An empty array is reported as a load failure, not shown as an empty list. This
				// includes the empty array returned when the factory lacks the port-aware
				// interface.
				if(databases.Length == 0) {
					XtraMessageBox.Show(parentForm.LookAndFeel, parentForm, DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageCannotLoadDatabasesList),
						DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxErrorTitle), System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
				} else {
					databaseList.Properties.Items.AddRange(databases);
				}
			} catch (Exception ex) {
				var aggregateExcpetion = ex as AggregateException;
				// Task.Wait inside WaitFormRunner wraps a failure of the lookup in an
				// AggregateException, so the inner exception is unwrapped for the handler to see
				// the real error.
				exception = aggregateExcpetion == null ? ex : ExceptionHelper.Unwrap(aggregateExcpetion);
			}
			if(exception != null) {
				exceptionHandler.HandleException(exception);
			}
		}

		static string[] GetDatabasesList(ProviderFactory factory, bool windowAuth, string serverName, string userName, string password) {
			// With Windows authentication the user name and password are replaced by empty
			// strings. The names are then sorted in place, so {"sales", "hr"} becomes {"hr",
			// "sales"}.
			string[] result = factory.GetDatabases(serverName, windowAuth ? string.Empty : userName, windowAuth ? string.Empty : password);
			Array.Sort(result);
			return result;
		}

		static string[] GetDatabasesList(ProviderFactory factory, bool windowAuth, string serverName, string port, string userName, string password) {
			var providerFactory = factory as IProviderFactoryEx;
			if(providerFactory == null) return new string[0];
			var result = providerFactory.GetDatabases(serverName, port, windowAuth ? string.Empty : userName, windowAuth ? string.Empty : password);
			Array.Sort(result);
			return result;
		}
	}
}
