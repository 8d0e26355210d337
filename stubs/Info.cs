// Stand-in for the program-information part of the Toolbox control library, which is not in the
// repository and is served by no registry. Only the member that the Kalaha files call.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Valvizo.Toolbox.BInfo {
	public static class Info {
		/// <summary>
		/// Adds the program-information entry to the last menu of the main menu (the "?" menu).
		/// It shows the name, version and copyright of the assembly of the menu's form.
		/// </summary>
		public static void AddUBSItems(MenuStrip menu) {
			ToolStripMenuItem item = new ToolStripMenuItem("&Info über ...");
			item.Click += delegate {
				Form form = menu.FindForm();
				Assembly assembly = form.GetType().Assembly;
				AssemblyName name = assembly.GetName();
				string text = name.Name + " " + name.Version;
				AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
				if (copyright != null && copyright.Copyright != "") {
					text += Environment.NewLine + copyright.Copyright;
				}
				MessageBox.Show(form, text, "Info über " + name.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
			};
			((ToolStripMenuItem)menu.Items[menu.Items.Count - 1]).DropDownItems.Add(item);
		}
	}
}
