/*
 * The entry point starts the main window. Any unhandled exception on the UI thread is shown in an
 * error box instead of ending the program.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Text;

namespace Kalaha {
	static class Program {
		[STAThread]
		public static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += ThreadException;

			Application.Run(new KalahaWindow());
		}

		private static void ThreadException(object sender, ThreadExceptionEventArgs e) {
			StringBuilder sb = new StringBuilder();
			Exception ex = e.Exception;
			string stackTrace = "";

			// Messages are listed from the outermost exception inward, but only the innermost
			// exception's stack trace is kept.
			while (ex != null) {
				sb.AppendLine(ex.Message);
				stackTrace = ex.StackTrace;
				ex = ex.InnerException;
			}
			sb.AppendLine(stackTrace);
			MessageBox.Show(sb.ToString(), null, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
