// Stand-in for the Toolbox control library, which is not in the repository and is served by no
// registry. It holds only the members that the Kalaha files call, written from those callers.
using System;
using System.Windows.Forms;

namespace Toolbox {
	/// <summary>
	/// A button with text and image.
	/// </summary>
	public class BButton : Button {
	}

	/// <summary>
	/// A number field.
	/// </summary>
	public class BNumericUpDown : NumericUpDown {
	}

	/// <summary>
	/// A titled group of radio buttons. SelectedIndex is the index of the checked item in Items,
	/// -1 when none is checked; ItemsChecked is raised when an item becomes checked.
	/// </summary>
	public class BRadioGroup : GroupBox {
		public delegate void ItemsCheckedEventHandler(object sender, EventArgs e);
		public event ItemsCheckedEventHandler ItemsChecked;

		private RadioButton[] _items = new RadioButton[0];

		/// <summary>
		/// Set by the designer (false); this stand-in never resizes the items.
		/// </summary>
		public bool AutoResizeChilds { get; set; }

		public RadioButton[] Items {
			get { return _items; }
			set {
				_items = value;
				foreach (RadioButton item in _items) {
					item.CheckedChanged += Item_CheckedChanged;
				}
			}
		}

		public int SelectedIndex {
			get { return Array.FindIndex(_items, item => item.Checked); }
			set {
				for (int i = 0; i < _items.Length; i++) {
					_items[i].Checked = (i == value);
				}
			}
		}

		private void Item_CheckedChanged(object sender, EventArgs e) {
			if (((RadioButton)sender).Checked && ItemsChecked != null) {
				ItemsChecked(this, e);
			}
		}
	}
}
