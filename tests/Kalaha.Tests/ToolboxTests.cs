/*
 * Exercises BRadioGroup through the options dialog's choice of who begins, and the information
 * entry that Info.AddUBSItems adds to the main menu. The radio group test clicks an item inside
 * the modal dialog, reads SelectedIndex and the OK button there, and then checks what OK stored in
 * the settings and the main menu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kalaha.Properties;
using Toolbox;
using Xunit;

namespace Kalaha.Tests {
	/// <summary>
	/// The parts of the Toolbox stand-in that the options dialog and the information entry run through.
	/// </summary>
	public class ToolboxTests : WindowTest {
		[Fact]
		public void CheckingAnotherWhoBeginsItemEnablesOkAndOkStoresIt() {
			int items = 0, loaded = -1, chosen = -1;
			bool okBefore = true, okAfter = false;
			WhenShown<OptionsDialog>(dialog => {
				BRadioGroup group = Get<BRadioGroup>(dialog, "brgGameStart");
				BButton ok = Get<BButton>(dialog, "btnOK");
				items = group.Items.Length;
				loaded = group.SelectedIndex;
				okBefore = ok.Enabled;
				group.Items[2].PerformClick();
				chosen = group.SelectedIndex;
				okAfter = ok.Enabled;
				ok.PerformClick();
			});
			Window.menOptions.PerformClick();
			Assert.Equal(3, items);
			// The base constructor set GameStart to Player, which the dialog loads as item 1; OK
			// stays disabled until the choice changes.
			Assert.Equal(1, loaded);
			Assert.False(okBefore);
			Assert.Equal(2, chosen);
			Assert.True(okAfter);
			Assert.Equal((int)MoveTag.Computer, Settings.Default.GameStart);
			Assert.True(Window.menComputerStartAlways.Checked);
		}

		[Fact]
		public void InformationEntryShowsTheProgramsNameAndVersion() {
			ToolStripMenuItem help = (ToolStripMenuItem)Window.MainMenuStrip.Items[Window.MainMenuStrip.Items.Count - 1];
			List<string> texts = Answer(DialogResult.OK);
			// The information entry is the last item of the main menu's last menu.
			help.DropDownItems[help.DropDownItems.Count - 1].PerformClick();
			AssemblyName name = typeof(KalahaWindow).Assembly.GetName();
			Assert.Contains(name.Name + " " + name.Version, texts.Single());
		}
	}
}
