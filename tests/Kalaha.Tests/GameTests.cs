/*
 * Plays games in the main window by raising the board's mouse events and clicking menu and toolbar
 * items, then checks the static FN state, the current position's board and the window's controls.
 * The computer's reply runs on timers, so tests that let it move call WaitForPlayer before going
 * on. Any step that ends a game or asks a question first registers Answer for the message box it
 * shows. SetBoard writes a chosen position into the running game's board, so one click reaches a
 * game end, a capture or a marked hole.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kalaha.Properties;
using Xunit;

namespace Kalaha.Tests {
	/// <summary>
	/// The game in the main window, through its menus and mouse.
	/// </summary>
	public class GameTests : WindowTest {
		/// <summary>
		/// Twelve holes of 3 beans, with store 6 (player) and store 13 (computer) empty: 36 beans
		/// in all.
		/// </summary>
		static readonly int[] StartBoard = { 3, 3, 3, 3, 3, 3, 0, 3, 3, 3, 3, 3, 3, 0 };

		/// <summary>
		/// Ends the running game through Neue Partie, answering Yes to the result.
		/// </summary>
		void NewGame() {
			// Registered before New, because New shows the running game's result in a blocking
			// message box.
			Answer(DialogResult.Yes);
			FN.New();
		}

		[Fact]
		public void StartShowsTheBoardWithTheBeansAndThePlayerToMove() {
			Assert.Equal(StartBoard, Board);
			Assert.True(Position.Turn);
			Assert.Equal("Spieler ist am Zug.", Window.stlInfo.Text);
			Assert.True(Window.panDisplayMoveInfo.Visible);
		}

		[Fact]
		public void PlayerMoveSowsStepByStepAndTheLastBeanInTheStoreGivesAnotherTurn() {
			List<MoveEventKind> steps = new List<MoveEventKind>();
			// A click on another hole while the last bean is shown sows nothing.
			Position.PerformMove += (sender, e) => {
				steps.Add(e.Kind);
				// Index 6 is the player's store, where the last of the three beans from hole 3
				// lands.
				if (e.Kind == MoveEventKind.Next && e.Index == 6) Click(5);
			};
			// Hole 3's three beans go to holes 4, 5 and 6; ending in store 6 keeps the turn, and
			// the status bar shows the store's 1.
			Click(3);
			Assert.Equal(new[] { 3, 3, 3, 0, 4, 4, 1, 3, 3, 3, 3, 3, 3, 0 }, Board);
			Assert.Equal(new[] { MoveEventKind.Begin, MoveEventKind.Next, MoveEventKind.Next, MoveEventKind.Next, MoveEventKind.End }, steps.ToArray());
			Assert.True(Position.Turn);
			Assert.Equal("1", Window.tslPlayerCount.Text);
			Assert.Equal("Spieler", FN.OldFields.Last().Name);
		}

		[Fact]
		public void ComputerThinksRepliesAndHandsTheTurnBack() {
			List<string> infos = new List<string>();
			// Each text is recorded as it is set, because the thinking message is replaced before
			// WaitForPlayer returns.
			Window.stlInfo.TextChanged += delegate { infos.Add(Window.stlInfo.Text); };
			// Hole 0's three beans end in hole 3, so the turn passes to the computer.
			Click(0);
			Assert.False(Position.Turn);
			WaitForPlayer();
			Assert.Contains("Computer denkt nach ...", infos);
			Assert.Contains("Computer", FN.OldFields.Select(f => f.Name));
			Assert.Equal(Board[13].ToString(), Window.tslComputerCount.Text);
			// Sowing and the reply move beans around but keep the 36 of the start.
			Assert.Equal(36, Board.Sum());
		}

		[Fact]
		public void GameEndShowsTheResultCountsTheWinAndYesStartsANewGame() {
			// Hole 5's one bean goes into store 6, making 21 and emptying the player's row, so the
			// game ends with this click.
			SetBoard(0, 0, 0, 0, 0, 1, 20, 2, 2, 2, 2, 2, 2, 10);
			int won = FN.GamesWonPlayer;
			List<string> texts = Answer(DialogResult.Yes);
			Click(5);
			Assert.Contains("Spieler hat gewonnen.", texts.Single());
			// The points shown are the two stores, 21 and 10; the twelve beans left in the
			// computer's row are not part of this text.
			Assert.Contains("Spieler '21' Punkt(e) / Computer '10' Punkt(e)", texts.Single());
			Assert.Equal(won + 1, FN.GamesWonPlayer);
			Assert.Equal(StartBoard, Board);
			Assert.True(Position.Turn);
		}

		[Fact]
		public void GameEndAnsweredNoClosesTheWindow() {
			// The player ends with 3 in store 6 against the computer's 20.
			SetBoard(0, 0, 0, 0, 0, 1, 2, 2, 2, 2, 2, 2, 2, 20);
			int won = FN.GamesWonComputer;
			List<string> texts = Answer(DialogResult.No);
			Click(5);
			Assert.Contains("Computer hat gewonnen.", texts.Single());
			Assert.Equal(won + 1, FN.GamesWonComputer);
			// Answering No to the result closes the window instead of starting a new game.
			Assert.False(Window.Visible);
		}

		[Fact]
		public void NeuePartieEndsTheRunningGameWithItsResult() {
			Click(0);
			WaitForPlayer();
			List<string> texts = Answer(DialogResult.Yes);
			Window.menNew.PerformClick();
			// The result's player points equal store 6 of the last recorded board.
			Assert.Contains(string.Format("Spieler '{0}' Punkt(e)", FN.OldFields.Last().Fields[6]), texts.Single());
			Assert.Equal(StartBoard, Board);
		}

		[Fact]
		public void SpielAbbrechenAsksAndStartsANewGameWithoutAResult() {
			Click(0);
			WaitForPlayer();
			int won = FN.GamesWonPlayer + FN.GamesWonComputer;
			List<string> texts = Answer(DialogResult.Yes);
			// Abbrechen asks first; Yes starts a new game without counting a win for either side.
			Window.tsbTerminate.PerformClick();
			Assert.Equal("Wollen Sie das Spiel wirklich abbrechen?", texts.Single());
			Assert.Equal(won, FN.GamesWonPlayer + FN.GamesWonComputer);
			Assert.Equal(StartBoard, Board);
		}

		[Fact]
		public void WhoBeginsTheNextGameFollowsTheChosenEntry() {
			Window.menComputerStartAlways.PerformClick();
			Assert.Equal((int)MoveTag.Computer, Settings.Default.GameStart);
			Assert.True(Window.menComputerStartAlways.Checked);
			Assert.False(Window.menPlayerStartAlways.Checked);
			NewGame();
			Assert.False(Position.Turn);
			WaitForPlayer();
			// The computer's first reply has already changed the start board.
			Assert.NotEqual(StartBoard, Board);

			Window.menPlayerStartAlways.PerformClick();
			NewGame();
			Assert.True(Position.Turn);

			Window.menGameStartSwap.PerformClick();
			NewGame();
			bool first = Position.Turn;
			// When the computer began, its reply is allowed to finish before the next game is
			// started.
			if (!first) {
				WaitForPlayer();
			}
			NewGame();
			// With alternation, the second game's first mover is the side that did not begin the
			// first.
			Assert.NotEqual(first, Position.Turn);
		}

		[Fact]
		public void ZugvorschlagShowsTheBestHoleInTheProposalColours() {
			// Hole 0 captures the 10 beans of hole 11; every other move scores one bean at most.
			SetBoard(1, 0, 0, 1, 3, 2, 0, 2, 2, 2, 2, 10, 2, 0);
			// Before the proposal, the unmarked holes 0 and 1 show the same colour.
			Assert.Equal(Pixel(0), Pixel(1));
			Window.tsbPropose.PerformClick();
			Assert.Equal(0, (int)Field("_proposeField"));
			Assert.NotEqual(Pixel(1), Pixel(0));
			// Only the proposed hole changes colour; holes 1 and 2 still match.
			Assert.Equal(Pixel(1), Pixel(2));
		}

		[Fact]
		public void ZugruecknahmeTakesBackThePlayersLastTurnAndTheReply() {
			Click(0);
			WaitForPlayer();
			// Undo takes back both the player's move and the computer's reply, which returns the
			// start board.
			Window.menMoveUndo.PerformClick();
			Assert.Equal(StartBoard, Board);
		}

		[Fact]
		public void SeitenwechselExchangesAllFourteenPlaces() {
			Click(0);
			WaitForPlayer();
			SetBoard(0, 4, 4, 4, 3, 3, 0, 3, 3, 3, 3, 0, 0, 6);
			Window.menSwap.PerformClick();
			// Places 7 to 13 move to 0 to 6 and the other way round, stores included, so the
			// computer's store of 6 becomes place 6.
			Assert.Equal(new[] { 3, 3, 3, 3, 0, 0, 6, 0, 4, 4, 4, 3, 3, 0 }, Board);
		}

		[Fact]
		public void ZuganzeigeHidesAndShowsTheMoveInfo() {
			Click(0);
			WaitForPlayer();
			Window.menShowMoves.PerformClick();
			Assert.False(Settings.Default.DisplayMoveInfo);
			Assert.False(Window.menShowMoves.Checked);
			Assert.False(Window.panDisplayMoveInfo.Visible);
			Window.menShowMoves.PerformClick();
			Assert.True(Window.menShowMoves.Checked);
			Assert.True(Window.panDisplayMoveInfo.Visible);
		}

		[Fact]
		public void AnzahlDerBohnenDrawsTheNumbersInTheHoles() {
			System.Drawing.Rectangle hole = FN.GetFieldRect(0);
			// A point 8 left of the hole's centre, where the count's digits are drawn.
			int x = hole.X + hole.Width / 2 - 8, y = hole.Y + hole.Height / 2;
			System.Drawing.Color before = Pixel(x, y);
			Window.menShowNumber.PerformClick();
			Assert.True(Settings.Default.ShowNumber);
			Assert.True(Window.menShowNumber.Checked);
			Assert.NotEqual(before, Pixel(x, y));
		}

		[Fact]
		public void TwentyThreeBeansAreDrawnInSevenColumns() {
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(200, 200))
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap)) {
				FN.DrawBeans(g, 23, 100, 100, false);
				int xBean = (int)Field("_xBean"), yBean = (int)Field("_yBean");
				// The seventh column holds two beans, right of the centre.
				Assert.NotEqual(0, bitmap.GetPixel(100 + 6 * xBean, 100 - yBean).A);
			}
		}

		[Fact]
		public void PointerOverAHoleMarksWhereItsLastBeanWouldLand() {
			// 16 beans from hole 12 go round the board once and end in hole 0.
			SetBoard(3, 3, 3, 3, 3, 3, 0, 3, 3, 3, 3, 3, 16, 0);
			System.Drawing.Color plain = Pixel(0);
			Mouse("OnMouseMove", MouseButtons.None, 12);
			Assert.NotEqual(plain, Pixel(0));
			Assert.Equal(plain, Pixel(1));
			// Raises the board's mouse-leave handler, which removes the mark again.
			typeof(Control).GetMethod("OnMouseLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Window.bdbPlace, new object[] { System.EventArgs.Empty });
			Assert.Equal(plain, Pixel(0));
		}
	}
}
