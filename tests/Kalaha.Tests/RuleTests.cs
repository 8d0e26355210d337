/*
 * Checks the sowing, capture, extra-turn, game-end and search rules of KalahaPosition directly,
 * without a window or timers. Position copies a 14-place board (holes 0 to 5, store 6, holes 7 to
 * 12, store 13) into a new KalahaPosition and sets whose turn it is. The tests then call MakeMove,
 * GameOver or GetBestMove on it. Settings are reset before and after each test because MakeMove
 * reads Repeatings, which one test changes.
 */
using Kalaha.Properties;
using Xunit;

namespace Kalaha.Tests {
	/// <summary>
	/// The rules that the moves rest on, on positions of their own (the search's path, without
	/// animation).
	/// </summary>
	public class RuleTests : System.IDisposable {
		public RuleTests() {
			Settings.Default.Reset();
		}

		public void Dispose() {
			Settings.Default.Reset();
		}

		static KalahaPosition Position(bool turn, params int[] board) {
			KalahaPosition position = new KalahaPosition();
			position.Turn = turn;
			board.CopyTo(position.Board, 0);
			return position;
		}

		[Fact]
		public void SowingGoesThroughBothStoresAndWrapsPastHole13() {
			KalahaPosition position = Position(false, 3, 3, 3, 3, 3, 3, 0, 3, 3, 3, 3, 3, 10, 0);
			// Ten beans from hole 12 go to 13, 0 to 6, 7 and 8; ending outside the computer's
			// store hands the turn to the player.
			position.MakeMove(new KalahaMove(12));
			Assert.Equal(new[] { 4, 4, 4, 4, 4, 4, 1, 4, 4, 3, 3, 3, 0, 1 }, position.Board);
			Assert.True(position.Turn);
		}

		[Fact]
		public void LastBeanInAnEmptyOwnHoleCapturesTheOppositeHoleIntoTheMoversStore() {
			KalahaPosition player = Position(true, 1, 0, 3, 3, 3, 3, 0, 3, 3, 3, 3, 5, 3, 0);
			// Hole 0's bean lands in empty hole 1; the 5 beans of hole 11 (12 − 1) go with it into
			// store 6, which makes 6.
			player.MakeMove(new KalahaMove(0));
			Assert.Equal(new[] { 0, 0, 3, 3, 3, 3, 6, 3, 3, 3, 3, 0, 3, 0 }, player.Board);

			KalahaPosition computer = Position(false, 3, 3, 3, 3, 4, 3, 0, 1, 0, 3, 3, 3, 3, 0);
			// Hole 7's bean lands in empty hole 8, takes the 4 beans of hole 4 and puts 5 into
			// store 13.
			computer.MakeMove(new KalahaMove(7));
			Assert.Equal(new[] { 3, 3, 3, 3, 0, 3, 0, 0, 0, 3, 3, 3, 3, 5 }, computer.Board);

			// An empty hole of the opponent's row takes nothing.
			KalahaPosition across = Position(true, 3, 3, 3, 3, 3, 3, 0, 3, 0, 3, 3, 3, 3, 0);
			across.MakeMove(new KalahaMove(5));
			Assert.Equal(new[] { 3, 3, 3, 3, 3, 0, 1, 4, 1, 3, 3, 3, 3, 0 }, across.Board);
		}

		[Fact]
		public void EndingInTheOwnStoreGivesExtraTurnsAtMostRepeatingsTimes() {
			KalahaPosition position = Position(true, 3, 3, 3, 3, 3, 1, 0, 3, 3, 3, 3, 3, 3, 0);
			position.MakeMove(new KalahaMove(5));
			Assert.True(position.Turn);
			// Hole 3's three beans end in store 6 again, but with the default settings this second
			// extra turn in a row is not given.
			position.MakeMove(new KalahaMove(3));
			Assert.False(position.Turn);

			Settings.Default.Repeatings = 0;
			position = Position(true, 3, 3, 3, 3, 3, 1, 0, 3, 3, 3, 3, 3, 3, 0);
			position.MakeMove(new KalahaMove(5));
			Assert.False(position.Turn);
		}

		[Fact]
		public void GameIsOverWhenEitherRowIsEmpty() {
			Assert.False(Position(true, 0, 0, 0, 0, 0, 1, 20, 0, 0, 0, 0, 0, 1, 14).GameOver());
			Assert.True(Position(true, 0, 0, 0, 0, 0, 0, 20, 0, 0, 0, 0, 0, 1, 15).GameOver());
			Assert.True(Position(false, 0, 0, 0, 0, 0, 1, 20, 0, 0, 0, 0, 0, 0, 15).GameOver());
		}

		[Fact]
		public void AlphaBetaFindsTheComputersWinningCapture() {
			// Hole 7 captures the 10 beans of hole 4; hole 9 wins nothing.
			KalahaPosition position = Position(false, 1, 0, 0, 0, 10, 0, 0, 1, 0, 2, 0, 0, 0, 0);
			Assert.Equal(7, position.GetBestMove(FN.Level).FromHole);
		}
	}
}
