using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Kalaha;
using Kalaha.Properties;
using Xunit;

// The tests share the static FN and the settings: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kalaha.Tests {
	/// <summary>
	/// Opens the main window as Program.Main does and drives it through its menus and mouse
	/// handlers. Settings start at their defaults (Level 1 keeps the search shallow) and are put
	/// back after each test.
	/// </summary>
	public abstract class WindowTest : IDisposable {
		protected readonly KalahaWindow Window;

		protected WindowTest() {
			Settings.Default.Reset();
			Settings.Default.MoveMarking = 1;
			// The player begins every test's first game, whatever the games before alternated.
			Settings.Default.GameStart = (int)MoveTag.Player;
			// The real pointer stays off the board, so that only the test's mouse events count.
			Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
			Window = OpenWindow();
		}

		public virtual void Dispose() {
			((System.Windows.Forms.Timer)Field("_computerTimer")).Stop();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
				form.Dispose();
			}
			Settings.Default.Reset();
		}

		protected static KalahaWindow OpenWindow() {
			KalahaWindow window = new KalahaWindow();
			window.Show();
			Application.DoEvents();
			return window;
		}

		protected static object Field(string name) {
			return typeof(FN).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		protected static KalahaPosition Position {
			get { return (KalahaPosition)Field("_currentPosition"); }
		}

		protected static int[] Board {
			get { return Position.Board; }
		}

		protected static void SetBoard(params int[] board) {
			board.CopyTo(Board, 0);
		}

		/// <summary>
		/// Raises a mouse event of the board over the centre of a hole, as the mouse would.
		/// </summary>
		protected void Mouse(string onEvent, MouseButtons button, int hole) {
			Rectangle r = FN.GetFieldRect(hole);
			MouseEventArgs e = new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
			typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window.bdbPlace, new object[] { e });
		}

		protected void Click(int hole) {
			Mouse("OnMouseUp", MouseButtons.Left, hole);
		}

		/// <summary>
		/// Pumps messages (timers included) until the condition holds.
		/// </summary>
		protected static void PumpUntil(Func<bool> done, int seconds = 60) {
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done()) {
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Waits for the computer's reply to end with the player to move.
		/// </summary>
		protected void WaitForPlayer() {
			PumpUntil(() => Position.Turn && Window.stlInfo.Text == "Spieler ist am Zug.");
		}

		/// <summary>
		/// Handles the next modal dialog of type T (a message box when T is Form) from a timer,
		/// as a user would while it is shown.
		/// </summary>
		protected static void WhenShown<T>(Action<T> act) where T : Form {
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate {
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && !(f is KalahaWindow));
				if (dialog != null) {
					timer.Stop();
					act(dialog);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Answers the next message box; its text is added to the list that is returned.
		/// </summary>
		protected static List<string> Answer(DialogResult result) {
			List<string> texts = new List<string>();
			WhenShown<Form>(box => {
				texts.Add(Get<string>(box, "msgbox_text"));
				box.DialogResult = result;
			});
			return texts;
		}

		/// <summary>
		/// The colour of the board's painting inside a hole, above its beans.
		/// </summary>
		protected Color Pixel(int hole) {
			Rectangle r = FN.GetFieldRect(hole);
			return Pixel(r.X + r.Width / 2, r.Y + r.Height / 6);
		}

		/// <summary>
		/// The colour of the board's painting at a point of the board.
		/// </summary>
		protected Color Pixel(int x, int y) {
			using (Bitmap bitmap = new Bitmap(Window.bdbPlace.Width, Window.bdbPlace.Height)) {
				Window.bdbPlace.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
				return bitmap.GetPixel(x, y);
			}
		}

		protected static T Get<T>(object owner, string name) {
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}
	}
}
