/*
 * A form that shows the counters FN.GamesWonPlayer and FN.GamesWonComputer as numbers and as a pie
 * chart in panStatistic. The labels are filled when the form loads. The pie is redrawn on every
 * Paint of the panel, in the same cyan and lime as the colour swatches beside the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kalaha {
	public class StatisticDialog : Form {

		private System.ComponentModel.IContainer components;
		private Toolbox.BButton btnOK;
		private Label lblGamesWon;
		private Label lblPlayer;
		private Label lblComputer;
		private Label lblPlayerValue;
		private Label lblComputerValue;
		private Panel panStatistic;
		private Label lblPlayerColor;
		private Label lblComputerColor;
		private HelpProvider hlpStatistic;

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// btnOK serves as both AcceptButton and CancelButton, so Enter and Escape both close the
		/// dialog with DialogResult.OK.
		/// </summary>
		private void InitializeComponent() {
            this.btnOK = new Toolbox.BButton();
            this.lblGamesWon = new System.Windows.Forms.Label();
            this.lblPlayer = new System.Windows.Forms.Label();
            this.lblComputer = new System.Windows.Forms.Label();
            this.lblPlayerValue = new System.Windows.Forms.Label();
            this.lblComputerValue = new System.Windows.Forms.Label();
            this.panStatistic = new System.Windows.Forms.Panel();
            this.lblPlayerColor = new System.Windows.Forms.Label();
            this.lblComputerColor = new System.Windows.Forms.Label();
            this.hlpStatistic = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.hlpStatistic.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um den Dialog zu schließen.");
            this.btnOK.Image = global::Kalaha.Properties.Resources.OK_16x16;
            this.btnOK.Location = new System.Drawing.Point(177, 137);
            this.btnOK.Name = "btnOK";
            this.hlpStatistic.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblGamesWon
            // 
            this.lblGamesWon.AutoSize = true;
            this.lblGamesWon.Location = new System.Drawing.Point(9, 9);
            this.lblGamesWon.Name = "lblGamesWon";
            this.lblGamesWon.Size = new System.Drawing.Size(97, 13);
            this.lblGamesWon.TabIndex = 0;
            this.lblGamesWon.Text = "Gewonnene Spiele";
            // 
            // lblPlayer
            // 
            this.lblPlayer.AutoSize = true;
            this.lblPlayer.Location = new System.Drawing.Point(30, 49);
            this.lblPlayer.Name = "lblPlayer";
            this.lblPlayer.Size = new System.Drawing.Size(39, 13);
            this.lblPlayer.TabIndex = 2;
            this.lblPlayer.Text = "Spieler";
            // 
            // lblComputer
            // 
            this.lblComputer.AutoSize = true;
            this.lblComputer.Location = new System.Drawing.Point(30, 76);
            this.lblComputer.Name = "lblComputer";
            this.lblComputer.Size = new System.Drawing.Size(52, 13);
            this.lblComputer.TabIndex = 5;
            this.lblComputer.Text = "Computer";
            // 
            // lblPlayerValue
            // 
            this.lblPlayerValue.AutoSize = true;
            this.lblPlayerValue.Location = new System.Drawing.Point(122, 49);
            this.lblPlayerValue.Name = "lblPlayerValue";
            this.lblPlayerValue.Size = new System.Drawing.Size(13, 13);
            this.lblPlayerValue.TabIndex = 3;
            this.lblPlayerValue.Text = "0";
            this.lblPlayerValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblComputerValue
            // 
            this.lblComputerValue.AutoSize = true;
            this.lblComputerValue.Location = new System.Drawing.Point(122, 76);
            this.lblComputerValue.Name = "lblComputerValue";
            this.lblComputerValue.Size = new System.Drawing.Size(13, 13);
            this.lblComputerValue.TabIndex = 6;
            this.lblComputerValue.Text = "0";
            this.lblComputerValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panStatistic
            // 
            this.panStatistic.Location = new System.Drawing.Point(168, 18);
            this.panStatistic.Name = "panStatistic";
            this.panStatistic.Size = new System.Drawing.Size(100, 100);
            this.panStatistic.TabIndex = 7;
            this.panStatistic.Paint += new System.Windows.Forms.PaintEventHandler(this.panStatistic_Paint);
            // 
            // lblPlayerColor
            // 
            this.lblPlayerColor.BackColor = System.Drawing.Color.Cyan;
            this.lblPlayerColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlayerColor.Location = new System.Drawing.Point(12, 50);
            this.lblPlayerColor.Name = "lblPlayerColor";
            this.lblPlayerColor.Size = new System.Drawing.Size(12, 12);
            this.lblPlayerColor.TabIndex = 1;
            this.lblPlayerColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComputerColor
            // 
            this.lblComputerColor.BackColor = System.Drawing.Color.Lime;
            this.lblComputerColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblComputerColor.Location = new System.Drawing.Point(12, 77);
            this.lblComputerColor.Name = "lblComputerColor";
            this.lblComputerColor.Size = new System.Drawing.Size(12, 12);
            this.lblComputerColor.TabIndex = 4;
            this.lblComputerColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatisticDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(284, 174);
            this.Controls.Add(this.lblComputerColor);
            this.Controls.Add(this.lblPlayerColor);
            this.Controls.Add(this.panStatistic);
            this.Controls.Add(this.lblComputerValue);
            this.Controls.Add(this.lblPlayerValue);
            this.Controls.Add(this.lblComputer);
            this.Controls.Add(this.lblPlayer);
            this.Controls.Add(this.lblGamesWon);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatisticDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistik";
            this.Load += new System.EventHandler(this.frmStatistic_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion


		public StatisticDialog() {
			InitializeComponent();
		}

		private void frmStatistic_Load(object sender, EventArgs e) {
			lblPlayerValue.Text = FN.GamesWonPlayer.ToString();
			lblComputerValue.Text = FN.GamesWonComputer.ToString();
		}

		private void panStatistic_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Rectangle bounds = panStatistic.ClientRectangle;
			bounds.Inflate(-5, -5);
			int total = FN.GamesWonPlayer + FN.GamesWonComputer;
			// The player slice is measured in whole degrees: 3 of 4 games gives 270, and 1 of 3
			// gives 120. With no games, each half gets 180.
			int playerDegrees = total == 0 ? 180 : (FN.GamesWonPlayer * 360 / total);
			using (SolidBrush brush = new SolidBrush(panStatistic.BackColor))
				g.FillRectangle(brush, bounds);
			// A shadow in darker colours is drawn 4 pixels down and to the right first, then the
			// main pie is drawn over it. On the 100x100 panel, the 90x90 area moves from (5,5) to
			// (9,9).
			bounds.Offset(4, 4);
			// Slices start at 180 degrees, the left edge of the pie, and run clockwise.
			g.FillPie(Brushes.Teal, bounds, 180, playerDegrees);
			g.DrawPie(Pens.Black, bounds, 180, playerDegrees);
			g.FillPie(Brushes.Green, bounds, 180 + playerDegrees, 360 - playerDegrees);
			g.DrawPie(Pens.Black, bounds, 180 + playerDegrees, 360 - playerDegrees);
			bounds.Offset(-4, -4);
			g.FillPie(Brushes.Cyan, bounds, 180, playerDegrees);
			g.DrawPie(Pens.Black, bounds, 180, playerDegrees);
			g.FillPie(Brushes.Lime, bounds, 180 + playerDegrees, 360 - playerDegrees);
			g.DrawPie(Pens.Black, bounds, 180 + playerDegrees, 360 - playerDegrees);
		}
	}
}
