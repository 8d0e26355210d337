/*
 * Lists recorded board positions and shows the selected entry's fourteen counts in drawn boxes;
 * selecting or double-clicking an entry copies its counts into the boxes, which repaint through
 * one shared Paint handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kalaha.Properties;

namespace Kalaha {
    public partial class OldMovesDialog : Form {
        public OldMovesDialog() {
            InitializeComponent();
        }
        private void DrawBox_Paint(object sender, PaintEventArgs e) {
            BDrawBox pict = sender as BDrawBox;
            if (pict == null) {
                return;
            }
            using (SolidBrush brush = new SolidBrush(Settings.Default.ColorBackground))
                e.Graphics.FillRectangle(brush, pict.ClientRectangle);
            FN.DrawField(e.Graphics, pict.ClientRectangle);
            // A count of zero or an empty text, as boxes 06 and 13 start with, leaves the field
            // without a number.
            if (pict.Text != "0" && pict.Text != "") {
                FN.DrawNumber(e.Graphics,
                  pict.Font,
                  pict.Width / 2,
                  pict.Height / 2,
                  pict.Text
                  );
            }
        }
        private void frmOldMoves_Load(object sender, EventArgs e) {
            foreach (FN.OldFieldInfo fi in FN.OldFields) {
                lstOldMoves.Items.Add(fi);
            }
            // Setting the index raises SelectedIndexChanged, so the board shows the first entry as
            // soon as the dialog loads.
            lstOldMoves.SelectedIndex = 0;
        }
        private void lstOldMoves_DoubleClick(object sender, EventArgs e) {
            if (lstOldMoves.SelectedItem == null) {
                return;
            }
            FN.OldFieldInfo fi = (FN.OldFieldInfo)lstOldMoves.SelectedItem;

            for (int hole = 0; hole < 14; hole++) {
                // Boxes are found by Name, so hole 5 looks up "bdbField05"; a hole without such a
                // box is skipped.
                int ndx = panPlace.Controls.IndexOfKey(
                  string.Format("bdbField{0:00}", hole));
                if (ndx != -1) {
                    Control ctrl = panPlace.Controls[ndx];
                    ctrl.Text = fi.Fields[hole].ToString();
                    // Repaints the box so DrawBox_Paint shows the new count.
                    ctrl.Invalidate();
                }
            }
        }
    }
}
