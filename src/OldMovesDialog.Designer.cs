using System.Windows.Forms;
namespace Kalaha {
    partial class OldMovesDialog {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.hlpOldMoves = new System.Windows.Forms.HelpProvider();
            this.lstOldMoves = new System.Windows.Forms.ListBox();
            this.btnOK = new Toolbox.BButton();
            this.panPlace = new System.Windows.Forms.Panel();
            this.bdbField05 = new Kalaha.BDrawBox();
            this.bdbField04 = new Kalaha.BDrawBox();
            this.bdbField03 = new Kalaha.BDrawBox();
            this.bdbField02 = new Kalaha.BDrawBox();
            this.bdbField01 = new Kalaha.BDrawBox();
            this.bdbField00 = new Kalaha.BDrawBox();
            this.bdbField06 = new Kalaha.BDrawBox();
            this.bdbField07 = new Kalaha.BDrawBox();
            this.bdbField08 = new Kalaha.BDrawBox();
            this.bdbField09 = new Kalaha.BDrawBox();
            this.bdbField10 = new Kalaha.BDrawBox();
            this.bdbField11 = new Kalaha.BDrawBox();
            this.bdbField12 = new Kalaha.BDrawBox();
            this.bdbField13 = new Kalaha.BDrawBox();
            this.panPlace.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstOldMoves
            // 
            this.lstOldMoves.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOldMoves.FormattingEnabled = true;
            this.hlpOldMoves.SetHelpString(this.lstOldMoves, "Wählen Sie einen Eintrag aus der Liste aus.");
            this.lstOldMoves.IntegralHeight = false;
            this.lstOldMoves.Location = new System.Drawing.Point(461, 12);
            this.lstOldMoves.Name = "lstOldMoves";
            this.hlpOldMoves.SetShowHelp(this.lstOldMoves, true);
            this.lstOldMoves.Size = new System.Drawing.Size(139, 157);
            this.lstOldMoves.TabIndex = 1;
            this.lstOldMoves.SelectedIndexChanged += new System.EventHandler(this.lstOldMoves_DoubleClick);
            this.lstOldMoves.DoubleClick += new System.EventHandler(this.lstOldMoves_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.hlpOldMoves.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um den Dialog zu schließen.");
            this.btnOK.Image = global::Kalaha.Properties.Resources.OK_16x16;
            this.btnOK.Location = new System.Drawing.Point(505, 175);
            this.btnOK.Name = "btnOK";
            this.hlpOldMoves.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Ende";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // panPlace
            // 
            this.panPlace.BackColor = global::Kalaha.Properties.Settings.Default.ColorBackground;
            this.panPlace.Controls.Add(this.bdbField05);
            this.panPlace.Controls.Add(this.bdbField04);
            this.panPlace.Controls.Add(this.bdbField03);
            this.panPlace.Controls.Add(this.bdbField02);
            this.panPlace.Controls.Add(this.bdbField01);
            this.panPlace.Controls.Add(this.bdbField00);
            this.panPlace.Controls.Add(this.bdbField06);
            this.panPlace.Controls.Add(this.bdbField07);
            this.panPlace.Controls.Add(this.bdbField08);
            this.panPlace.Controls.Add(this.bdbField09);
            this.panPlace.Controls.Add(this.bdbField10);
            this.panPlace.Controls.Add(this.bdbField11);
            this.panPlace.Controls.Add(this.bdbField12);
            this.panPlace.Controls.Add(this.bdbField13);
            this.panPlace.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::Kalaha.Properties.Settings.Default, "ColorBackground", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panPlace.Location = new System.Drawing.Point(12, 12);
            this.panPlace.Name = "panPlace";
            this.panPlace.Padding = new System.Windows.Forms.Padding(7);
            this.panPlace.Size = new System.Drawing.Size(443, 157);
            this.panPlace.TabIndex = 0;
            // 
            // bdbField05
            // 
            this.bdbField05.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField05.Location = new System.Drawing.Point(337, 97);
            this.bdbField05.Name = "bdbField05";
            this.bdbField05.Size = new System.Drawing.Size(50, 50);
            this.bdbField05.TabIndex = 13;
            this.bdbField05.Text = "3";
            this.bdbField05.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField04
            // 
            this.bdbField04.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField04.Location = new System.Drawing.Point(281, 97);
            this.bdbField04.Name = "bdbField04";
            this.bdbField04.Size = new System.Drawing.Size(50, 50);
            this.bdbField04.TabIndex = 12;
            this.bdbField04.Text = "3";
            this.bdbField04.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField03
            // 
            this.bdbField03.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField03.Location = new System.Drawing.Point(225, 97);
            this.bdbField03.Name = "bdbField03";
            this.bdbField03.Size = new System.Drawing.Size(50, 50);
            this.bdbField03.TabIndex = 11;
            this.bdbField03.Text = "3";
            this.bdbField03.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField02
            // 
            this.bdbField02.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField02.Location = new System.Drawing.Point(169, 97);
            this.bdbField02.Name = "bdbField02";
            this.bdbField02.Size = new System.Drawing.Size(50, 50);
            this.bdbField02.TabIndex = 10;
            this.bdbField02.Text = "3";
            this.bdbField02.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField01
            // 
            this.bdbField01.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField01.Location = new System.Drawing.Point(113, 97);
            this.bdbField01.Name = "bdbField01";
            this.bdbField01.Size = new System.Drawing.Size(50, 50);
            this.bdbField01.TabIndex = 9;
            this.bdbField01.Text = "3";
            this.bdbField01.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField00
            // 
            this.bdbField00.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField00.Location = new System.Drawing.Point(57, 97);
            this.bdbField00.Name = "bdbField00";
            this.bdbField00.Size = new System.Drawing.Size(50, 50);
            this.bdbField00.TabIndex = 8;
            this.bdbField00.Text = "3";
            this.bdbField00.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField06
            // 
            this.bdbField06.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField06.Location = new System.Drawing.Point(383, 53);
            this.bdbField06.Name = "bdbField06";
            this.bdbField06.Size = new System.Drawing.Size(50, 50);
            this.bdbField06.TabIndex = 7;
            this.bdbField06.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField07
            // 
            this.bdbField07.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField07.Location = new System.Drawing.Point(337, 10);
            this.bdbField07.Name = "bdbField07";
            this.bdbField07.Size = new System.Drawing.Size(50, 50);
            this.bdbField07.TabIndex = 6;
            this.bdbField07.Text = "3";
            this.bdbField07.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField08
            // 
            this.bdbField08.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField08.Location = new System.Drawing.Point(281, 10);
            this.bdbField08.Name = "bdbField08";
            this.bdbField08.Size = new System.Drawing.Size(50, 50);
            this.bdbField08.TabIndex = 5;
            this.bdbField08.Text = "3";
            this.bdbField08.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField09
            // 
            this.bdbField09.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField09.Location = new System.Drawing.Point(225, 10);
            this.bdbField09.Name = "bdbField09";
            this.bdbField09.Size = new System.Drawing.Size(50, 50);
            this.bdbField09.TabIndex = 4;
            this.bdbField09.Text = "3";
            this.bdbField09.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField10
            // 
            this.bdbField10.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField10.Location = new System.Drawing.Point(169, 10);
            this.bdbField10.Name = "bdbField10";
            this.bdbField10.Size = new System.Drawing.Size(50, 50);
            this.bdbField10.TabIndex = 3;
            this.bdbField10.Text = "3";
            this.bdbField10.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField11
            // 
            this.bdbField11.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField11.Location = new System.Drawing.Point(113, 10);
            this.bdbField11.Name = "bdbField11";
            this.bdbField11.Size = new System.Drawing.Size(50, 50);
            this.bdbField11.TabIndex = 2;
            this.bdbField11.Text = "3";
            this.bdbField11.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField12
            // 
            this.bdbField12.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField12.Location = new System.Drawing.Point(57, 10);
            this.bdbField12.Name = "bdbField12";
            this.bdbField12.Size = new System.Drawing.Size(50, 50);
            this.bdbField12.TabIndex = 1;
            this.bdbField12.Text = "3";
            this.bdbField12.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField13
            // 
            this.bdbField13.BackColor = System.Drawing.Color.Goldenrod;
            this.bdbField13.Location = new System.Drawing.Point(10, 53);
            this.bdbField13.Name = "bdbField13";
            this.bdbField13.Size = new System.Drawing.Size(50, 50);
            this.bdbField13.TabIndex = 0;
            this.bdbField13.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // OldMovesDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(612, 212);
            this.Controls.Add(this.panPlace);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstOldMoves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OldMovesDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alte Spielzüge";
            this.Load += new System.EventHandler(this.frmOldMoves_Load);
            this.panPlace.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private HelpProvider hlpOldMoves;
        private Toolbox.BButton btnOK;
        private Panel panPlace;
        private BDrawBox bdbField12;
        private BDrawBox bdbField13;
        private BDrawBox bdbField05;
        private BDrawBox bdbField04;
        private BDrawBox bdbField03;
        private BDrawBox bdbField02;
        private BDrawBox bdbField01;
        private BDrawBox bdbField00;
        private BDrawBox bdbField06;
        private BDrawBox bdbField07;
        private BDrawBox bdbField08;
        private BDrawBox bdbField09;
        private BDrawBox bdbField10;
        private BDrawBox bdbField11;
        private ListBox lstOldMoves;
    }
}
