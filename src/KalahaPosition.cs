/*
 * A Kalaha board with fourteen slots: holes 0–5 and store 6 belong to the side whose Turn is true,
 * and holes 7–12 and store 13 belong to the other side. It supplies the rules for the GamePosition
 * search. It can also play a move visibly, raising a PerformMove event and pausing at every step.
 * Copies made for the search play silently, and each starts with a zero repeat counter and no
 * event subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace Kalaha {
	public class KalahaPosition : GamePosition, ICloneable {
		/// <summary>
		/// Counts moves made in a row by the same side, checked against the Repeatings setting at
		/// the end of MakeMove.
		/// </summary>
		private int _repeatings;
		protected internal int[] Board = new int[14];
		/// <summary>
		/// This field is static, so the most recent constructor call sets the start count for every
		/// instance.
		/// </summary>
		protected internal static int StartStones;

		public delegate void PerformMoveEvent(object sender, MoveEventArgs e);
		public event PerformMoveEvent PerformMove;

		public KalahaPosition() {
			InitBlock();
		}

		public KalahaPosition(int initialStones)
			: this() {
			StartStones = initialStones;
			for (int i = 0; i < 6; i++) {
				Board[i] = StartStones;
			}
			for (int i = 7; i < 13; i++) {
				Board[i] = StartStones;
			}
		}

		protected internal override int Value() {
			// A positive result favours the Turn-true side; for example, stores of 20 and 14 give
			// 60.
			return 10 * (Board[6] - Board[13]);
		}

		/// <summary>
		/// Waits MoveMarking*50 ms, which is 300 ms with the default of 6, while pumping messages
		/// so the window can repaint. Because the loop polls in 100 ms steps, the real wait can run
		/// up to about 100 ms longer.
		/// </summary>
		protected internal virtual void DoPause() {
			bool isPause = true;
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = (Properties.Settings.Default.MoveMarking * 50);
			t.Tick += delegate {
				t.Stop();
				isPause = false;
			};

			t.Start();
			while (isPause) {
				Application.DoEvents();
				Thread.Sleep(100);
			}
			t.Dispose();
		}

		protected internal virtual void OnPerformMove(MoveEventArgs e) {
			if (PerformMove != null) {
				PerformMove(this, e);
			}
		}
		/// <summary>
		/// The visible variant, which raises an event and pauses at every step of the move.
		/// </summary>
		protected internal virtual void MakeMove(int hole) {
			MakeMove(new KalahaMove(hole), true);
		}

		/// <summary>
		/// The silent variant, used by the search.
		/// </summary>
		protected internal override void MakeMove(KalahaMove m) {
			MakeMove(m, false);
		}

		/// <summary>
		/// Copies only Turn and the board; the repeat counter and the PerformMove handlers start
		/// fresh in the copy.
		/// </summary>
		protected internal override GamePosition Copy() {
			KalahaPosition position = new KalahaPosition();
			position.Turn = this.Turn;
			position.Board = new int[this.Board.Length];
			this.Board.CopyTo(position.Board, 0);
			return position;
		}

		/// <summary>
		/// Lists the non-empty holes of the side to move, and returns an empty list once GameOver()
		/// holds.
		/// </summary>
		protected override List<KalahaMove> NextPossibleMoves() {
			List<KalahaMove> possibleMoves = new List<KalahaMove>();
			if (GameOver() != true) {
				if (Turn == true) {
					for (int i = 0; i <= 5; i++) {
						if (Board[i] != 0) {
							possibleMoves.Add(new KalahaMove(i));
						}
					}
				}
				else {
					for (int i = 7; i <= 12; i++) {
						if (Board[i] != 0) {
							possibleMoves.Add(new KalahaMove(i));
						}
					}
				}
			}
			return possibleMoves;
		}

		/// <summary>
		/// Returns true once either row, 0–5 or 7–12, is empty; the stores are not counted.
		/// </summary>
		protected internal override bool GameOver() {
			int remaining = 0;

			for (int i = 0; i <= 5; i++) {
				remaining += Board[i];
			}
			if (remaining != 0) {
				remaining = 0;
				for (int i = 7; i <= 12; i++) {
					remaining += Board[i];
				}
			}

			return (remaining == 0);
		}

		private void InitBlock() {
			List<KalahaMove> possibleMoves = new List<KalahaMove>();
			if (GameOver() != true) {
				if (Turn == true) {
					for (int i = 0; i <= 5; i++) {
						if (Board[i] != 0) {
							possibleMoves.Add(new KalahaMove(i));
						}
					}
				}
				else {
					for (int i = 7; i <= 12; i++) {
						if (Board[i] != 0) {
							possibleMoves.Add(new KalahaMove(i));
						}
					}
				}
			}
		}

		/// <summary>
		/// Empties the chosen hole and sows one stone into each following slot, wrapping from 13 to
		/// 0 and passing through both stores. For example, 3 stones from hole 4 go to slots 5, 6
		/// and 7.
		/// </summary>
		private void MakeMove(KalahaMove m, bool withPerformMove) {
			int hole = m.FromHole;
			int stones = Board[hole];
			Board[hole] = 0;
			MoveTag tag = Turn ? MoveTag.Player : MoveTag.Computer;
			if (withPerformMove) {
				OnPerformMove(new MoveEventArgs(MoveEventKind.Begin, tag, hole));
				DoPause();
			}

			int end = 0;
			for (int i = stones; i > 0; i--) {
				hole = hole + 1;
				if (hole > 13) {
					hole = hole - 14;
				}
				end = hole;
				Board[hole] = Board[hole] + 1;
				if (withPerformMove) {
					OnPerformMove(new MoveEventArgs(MoveEventKind.Next, tag, hole));
					DoPause();
				}
			}

			// Mirrors a hole onto the hole across the board: 0 pairs with 12, and 5 pairs with 7.
			int opposite = System.Math.Abs(end - 12);
			switch (end) {
				case 6:
				case 13:
					break;
				default:
					// A last stone landing in an empty hole of the mover's own row takes itself and
					// the opposite hole's stones.
					if ((Board[end] == 1) && (Board[opposite] != 0) && (Turn == (end < 6))) {
						// The captured stones go to the mover's store.
						int store = Turn ? 6 : 13;
						int beans = Board[opposite] + Board[end];

						Board[opposite] = 0;
						Board[end] = 0;
						if (withPerformMove) {
							OnPerformMove(new MoveEventArgs(MoveEventKind.Next, tag, opposite));
							DoPause();
						}

						Board[store] = Board[store] + beans;
						if (withPerformMove) {
							OnPerformMove(new MoveEventArgs(MoveEventKind.Next, tag, store));
							DoPause();
						}
					}
					break;
			}
			if (withPerformMove) {
				// After sowing, hole holds the last sown slot, so the End event marks where the
				// move stopped.
				OnPerformMove(new MoveEventArgs(MoveEventKind.End, tag, hole));
				DoPause();
			}

			// With Repeatings set to 1, a first move that ends in the mover's own store raises the
			// counter to 1 and keeps the turn. The next move finds 1 not below 1, so the counter
			// resets and the turn passes. A setting of 0 never gives an extra move.
			if (Properties.Settings.Default.Repeatings != 0) {
				if (_repeatings < Properties.Settings.Default.Repeatings) {
					_repeatings++;
					if (((Turn == true) && (end == 6)) || ((Turn == false) && (end == 13))) {
						return;
					}
				}
				_repeatings = 0;
			}

			Turn = !Turn;
		}

		/// <summary>
		/// Keeps the search going past its depth limit for as long as the Turn-true side is to
		/// move.
		/// </summary>
		public override bool Unclear() {
			return Turn;
		}

		public virtual int EvaluatePosition() {
			return 0;
		}

		public object Clone() {
			return null;
		}
	}
}
