/*
 * An abstract game position with a minimax search that uses alpha-beta pruning, where subclasses
 * supply scoring, move lists, copying and move execution. For each candidate move the search
 * copies the position, plays the move on the copy and recurses into it. The searched position's
 * own state is left as it was, and only its best-move field is written.
 */
using System.Collections.Generic;

namespace Kalaha {
	public abstract class GamePosition {
		private bool _turn = true;
		private KalahaMove _bestMove;

		public bool Turn {
			get { return _turn; }
			set { _turn = value; }
		}

		protected internal abstract int Value();
		protected internal abstract void MakeMove(KalahaMove m);
		protected internal abstract GamePosition Copy();
		protected abstract List<KalahaMove> NextPossibleMoves();
		protected internal abstract bool GameOver();

		/// <summary>
		/// Returns null when no move gets recorded, for example when the position has no legal
		/// moves and the search returns Value() at once.
		/// </summary>
		public virtual KalahaMove GetBestMove(int depth) {
			_bestMove = null;
			SearchAlphaBeta(int.MinValue, int.MaxValue, depth);
			return _bestMove;
		}

		public virtual bool Unclear() {
			return false;
		}

		public virtual int SearchAlphaBeta(int alpha, int beta, int depth) {
			List<KalahaMove> moves = NextPossibleMoves();
			// A node is a leaf when its depth is used up and Unclear() asks for no more search, or
			// when it has no moves left.
			if (depth <= 0 && !Unclear() || moves == null || moves.Count == 0) {
				return Value();
			}

			foreach (KalahaMove m in moves) {
				GamePosition child = Copy();
				child.MakeMove(m);

				int value = child.SearchAlphaBeta(alpha, beta, depth - 1);

				// When Turn is true the node maximizes alpha, and otherwise it minimizes beta.
				// Once alpha reaches beta, the node skips its remaining moves.
				if (Turn) {
					if (value > alpha) {
						alpha = value;
						if (alpha >= beta) {
							return alpha;
						}
						_bestMove = m;
					}
				}
				else {
					if (value < beta) {
						beta = value;
						if (alpha >= beta) {
							return beta;
						}
						_bestMove = m;
					}
				}
			}
			return Turn ? alpha : beta;
		}
	}
}
