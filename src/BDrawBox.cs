/*
 * A double-buffered control that repaints when resized and passes painting to the handlers
 * attached through its own Paint event.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Kalaha {
	public class BDrawBox : Control {
		/// <summary>
		/// Handlers added through the new Paint event are stored only here and are run in OnPaint
		/// before the base paint logic.
		/// </summary>
		private PaintEventHandler paintHandler;
		public BDrawBox() {
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public new event PaintEventHandler Paint {
			add { paintHandler += value; }
			remove { paintHandler -= value; }
		}

		protected override void OnPaint(PaintEventArgs pe) {
			if (paintHandler != null) {
				paintHandler(this, pe);
			}
				base.OnPaint(pe);
		}
	}
}
