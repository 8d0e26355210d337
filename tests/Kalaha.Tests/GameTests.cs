using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kalaha.Properties;
using Xunit;

namespace Kalaha.Tests {
	/// <summary>
	/// Jobs 1-13: the game in the main window, through its menus and mouse.
	/// </summary>
	public class GameTests : WindowTest {
		static readonly int[] StartBoard = { 3, 3, 3, 3, 3, 3, 0, 3, 3, 3, 3, 3, 3, 0 };

		[Fact]
		public void StartShowsTheBoardWithTheBeansAndThePlayerToMove() {
			Assert.Equal(StartBoard, Board);
			Assert.True(Position.Turn);
			Assert.Equal("Spieler ist am Zug.", Window.stlInfo.Text);
			Assert.True(Window.panDisplayMoveInfo.Visible);
		}
	}
}
