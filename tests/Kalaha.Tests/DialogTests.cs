/*
 * Drives the main window's secondary dialogs (options, old moves, statistics) and its help and
 * exit entries through their menu items. Each dialog test registers its handling with WhenShown
 * before clicking the menu item, because the click shows the dialog modally and returns only after
 * the timer's action has closed it. Values read inside the dialog are kept in locals and asserted
 * after the click returns. Settings.Default and the static FN are shared with the window, so the
 * assertions read them directly.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Kalaha.Properties;
using Toolbox;
using Xunit;

namespace Kalaha.Tests {
	/// <summary>
	/// Options, history, statistics, help and closing.
	/// </summary>
	public class DialogTests : WindowTest {
		[Fact]
		public void OptionsStoreChangedValuesAndColoursAndTheWindowFollows() {
			// Each local starts at a value the assertions reject, so the test fails if the dialog
			// never appears or its handler never runs.
			bool resetEnabled = false, resetAfterReset = true;
			decimal lowest = -1;
			WhenShown<OptionsDialog>(dialog => {
				BComboBox elements = Get<BComboBox>(dialog, "cmbColors");
				BComboBox colours = Get<BComboBox>(dialog, "cmbSelectColor");
				BButton reset = Get<BButton>(dialog, "btnReset");
				Get<TabControl>(dialog, "tbcOptions").SelectedIndex = 1;
				Get<CheckBox>(dialog, "ckbNumberOfToken").Checked = true;
				Get<CheckBox>(dialog, "ckbDisplayMoveInfo").Checked = false;
				Get<BNumericUpDown>(dialog, "nudRepeatings").Value = 2;
				// Zugmarkierung goes no lower than 1: 0 would stop the move timers.
				BNumericUpDown marking = Get<BNumericUpDown>(dialog, "nudMoveMarking");
				marking.DownButton();
				lowest = marking.Value;
				elements.SelectedIndex = (int)FieldColors.Field;
				colours.SelectedItem = Color.Navy;
				resetEnabled = reset.Enabled;
				// The field colour was just changed, so Reset is enabled; after the click the
				// field colour is back to the Maroon asserted below and Reset is disabled again.
				reset.PerformClick();
				resetAfterReset = reset.Enabled;
				elements.SelectedIndex = (int)FieldColors.Bean;
				colours.SelectedItem = Color.Navy;
				Get<BButton>(dialog, "btnOK").PerformClick();
			});
			// Blocks in the dialog's modal loop, where the timer of WhenShown fires and runs the
			// handler above until it clicks OK.
			Window.menOptions.PerformClick();
			Assert.Equal(1, lowest);
			Assert.True(resetEnabled);
			Assert.False(resetAfterReset);
			Assert.Equal(Color.Maroon, Settings.Default.ColorField);
			Assert.Equal(Color.Navy, Settings.Default.ColorBean);
			Assert.Equal(2, Settings.Default.Repeatings);
			Assert.True(Window.menShowNumber.Checked);
			Assert.False(Window.menShowMoves.Checked);
			Assert.False(Window.panDisplayMoveInfo.Visible);
		}

		[Fact]
		public void AlteZuegeListsTheMovesAndShowsTheChosenBoard() {
			Click(0);
			WaitForPlayer();
			string[] names = null, shown = null;
			WhenShown<OldMovesDialog>(dialog => {
				ListBox list = Get<ListBox>(dialog, "lstOldMoves");
				names = list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
				// Entry 1 is the player's move from hole 0: its three beans went into holes 1 to
				// 3, so the labels show 0, 4, 4, 4 and the other holes keep their 3.
				list.SelectedIndex = 1;
				Panel place = Get<Panel>(dialog, "panPlace");
				shown = Enumerable.Range(0, 14).Select(i => place.Controls["bdbField" + i.ToString("00")].Text).ToArray();
				Get<BButton>(dialog, "btnOK").PerformClick();
			});
			Window.menShowOldMoves.PerformClick();
			Assert.Equal(new[] { "Start", "Spieler", "Computer" }, names.Take(3).ToArray());
			Assert.Equal(new[] { "0", "4", "4", "4", "3", "3", "0", "3", "3", "3", "3", "3", "3", "0" }, shown);
		}

		[Fact]
		public void StatistikShowsTheGamesWonByEachSide() {
			// Hole 5's single bean goes into store 6, making 21 and emptying the player's row, so
			// the game ends; the result box is answered Yes and one more player win is counted.
			SetBoard(0, 0, 0, 0, 0, 1, 20, 2, 2, 2, 2, 2, 2, 10);
			Answer(DialogResult.Yes);
			Click(5);
			string player = null, computer = null;
			WhenShown<StatisticDialog>(dialog => {
				player = Get<Label>(dialog, "lblPlayerValue").Text;
				computer = Get<Label>(dialog, "lblComputerValue").Text;
				Get<BButton>(dialog, "btnOK").PerformClick();
			});
			Window.menStatistic.PerformClick();
			Assert.Equal(FN.GamesWonPlayer.ToString(), player);
			Assert.Equal(FN.GamesWonComputer.ToString(), computer);
			// A win was counted just above, so the label cannot still show zero.
			Assert.NotEqual("0", player);
		}

		[Fact]
		public void HelpFileStandsBesideTheProgram() {
			// Mono starts the viewer that MONO_HELP_VIEWER names; here one that shows nothing.
			System.Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "true");
			Get<ToolStripMenuItem>(Window, "menHelpTopics").PerformClick();
			string exe = new System.Uri(typeof(KalahaWindow).Assembly.CodeBase).LocalPath;
			byte[] chm = File.ReadAllBytes(Path.ChangeExtension(exe, ".chm"));
			string text = Encoding.ASCII.GetString(chm);
			// ITSF is the signature that opens a compiled HTML Help file.
			Assert.StartsWith("ITSF", text);
			Assert.Contains("/Kalaha.html", text);
		}

		[Fact]
		public void ClosingStoresTheBoundsAndTheNextWindowPutsThemBackOnTheScreen() {
			Settings.Default.SaveWinRectangle = true;
			Window.Bounds = new Rectangle(40, 30, 600, 400);
			Rectangle bounds = Window.Bounds;
			Get<ToolStripMenuItem>(Window, "menExit").PerformClick();
			Assert.Equal(bounds, Settings.Default.WinRectangle);
			Assert.False(Window.Visible);

			Rectangle screen = Screen.PrimaryScreen.Bounds;
			// The rectangle lies 50 left of the screen and is 100 taller than it; the next window
			// moves it to x 0 and cuts its height to the screen's.
			Settings.Default.WinRectangle = new Rectangle(-50, 30, 600, screen.Height + 100);
			KalahaWindow next = OpenWindow();
			Assert.Equal(new Rectangle(0, 30, 600, screen.Height), next.Bounds);
		}
	}
}
