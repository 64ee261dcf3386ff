/*
 * Runs a function on a thread-pool task while keeping the UI responsive, and shows a cancellable
 * modal wait form only if the work outlasts a delay.
 */
namespace DevExpress.DataAccess.UI.Native.Sql.DataConnectionControls {
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	using DevExpress.DataAccess.Wizard.Native;
	using DevExpress.XtraEditors;
	using DevExpress.XtraWaitForm;

	internal class WaitFormRunner {
		private readonly XtraForm parentForm;
		private readonly int delay;

		public WaitFormRunner(XtraForm parentForm, int delay) {
			this.delay = delay;
			this.parentForm = parentForm;
		}

		public T Run<T>(Func<T> func) {
			Task<T> task = null;
			CancellationTokenSource cts = new CancellationTokenSource();
			CancellationTokenHook hook = new CancellationTokenHook(cts);
			CancellationToken token = cts.Token;
			// Captured here, on the calling UI thread, so that showing and closing the wait form
			// both run on that thread.
			TaskScheduler syncContextUiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
			using(var waitForm = new WaitFormWithCancel { ShowOnTopMode = ShowFormOnTopMode.AboveAll, TopLevel = true }) {
				waitForm.ProcessCommand(WaitFormCommand.SetWaitFormObject, hook);
				TimerCallback timerElapsed = _ => {
					if(!waitForm.Visible && task != null && !task.IsCompleted) {
						Task.Factory.StartNew(() => waitForm.ShowDialog(parentForm), token, TaskCreationOptions.None, syncContextUiScheduler);
					}
				};
				// The timer fires once, after delay milliseconds, and its callback shows the form
				// only if the task is still running. With a delay of 500, a lookup taking 200 ms
				// never shows it.
				using(new System.Threading.Timer(timerElapsed, null, delay, Timeout.Infinite)) {
					task = Task.Factory.StartNew(func, token);
					task.ContinueWith(_ => waitForm.Close(), syncContextUiScheduler);
					// Pumping messages lets the scheduled show and close run on this thread.
					// task.Wait then rethrows a task failure, or throws if cancellation was
					// requested through the token.
					while(!task.IsCompleted && !token.IsCancellationRequested) {
						Application.DoEvents();
					}
					task.Wait(token);
					return task.Result;
				}
			}
		}

		public void Run(Action action) {
			Run<object>(() => {
				action();
				return null;
			});
		}
	}
}
