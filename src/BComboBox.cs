/*
 * A combo box that only allows picking items from its list, and turns a failing index assignment
 * into an empty selection instead of an exception.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Kalaha {
	[ToolboxBitmap(typeof(BComboBox), "Toolbox.BComboBox.bmp")]
	public class BComboBox : ComboBox {
		public BComboBox() {
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		[Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(-1), Bindable(true)]
		public override int SelectedIndex {
			get { return base.SelectedIndex; }
			set {
				try {
					base.SelectedIndex = value;
				}
				catch {
					base.SelectedIndex = -1;
				}
			}
		}
	}
}
