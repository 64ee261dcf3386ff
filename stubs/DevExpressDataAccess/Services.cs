// Stand-in for the DevExpress.DataAccess helpers that 002 calls: the wizard service interfaces,
// the error handler that reports a failed load in a message box, ExceptionHelper, the wait form's
// cancellation hook and the UI localizer (English texts).
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface IExceptionHandler
    {
        void HandleException(Exception exception);
    }

    // Service interfaces that 002 only passes on.
    public interface IWaitFormActivator { }
    public interface IParameterService { }
    public interface IConnectionStorageService { }
}

namespace DevExpress.DataAccess.Sql
{
    public interface IDBSchemaProvider { }
}

namespace DevExpress.DataAccess.Native
{
    public static class ExceptionHelper
    {
        // The single error inside an AggregateException (however deeply wrapped), else the aggregate itself.
        public static Exception Unwrap(AggregateException exception)
        {
            var flat = exception.Flatten();
            return flat.InnerExceptions.Count == 1 ? flat.InnerExceptions[0] : exception;
        }
    }
}

namespace DevExpress.DataAccess.Wizard.Native
{
    // Lets a wait form cancel the work it waits for.
    public class CancellationTokenHook
    {
        readonly CancellationTokenSource source;
        public CancellationTokenHook(CancellationTokenSource source) { this.source = source; }
        public void Cancel() { source.Cancel(); }
    }
}

namespace DevExpress.DataAccess.UI.Native
{
    // Shows a load error to the user in a message box over the owner form; a load the user
    // cancelled is no error.
    public class LoaderExceptionHandler : IExceptionHandler
    {
        readonly XtraForm owner;
        readonly UserLookAndFeel lookAndFeel;

        public LoaderExceptionHandler(XtraForm owner, UserLookAndFeel lookAndFeel)
        {
            this.owner = owner;
            this.lookAndFeel = lookAndFeel;
        }

        public void HandleException(Exception exception)
        {
            if (exception is OperationCanceledException) return;
            XtraMessageBox.Show(lookAndFeel, owner, exception.Message, DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxErrorTitle),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace DevExpress.DataAccess.UI.Localization
{
    public enum DataAccessUIStringId { MessageCannotLoadDatabasesList, MessageBoxErrorTitle, WizardPageConfigureStoredProcedures }

    public static class DataAccessUILocalizer
    {
        public static string GetString(DataAccessUIStringId id)
        {
            switch (id)
            {
                case DataAccessUIStringId.MessageCannotLoadDatabasesList: return "Cannot load the list of databases from the server.";
                case DataAccessUIStringId.MessageBoxErrorTitle: return "Error";
                default: return "Configure stored procedures";
            }
        }
    }
}
