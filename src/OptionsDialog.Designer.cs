namespace Kalaha
{
    partial class OptionsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.btnCancel = new Toolbox.BButton();
            this.btnOK = new Toolbox.BButton();
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.ckbSaveWinRectangle = new System.Windows.Forms.CheckBox();
            this.radAlternating = new System.Windows.Forms.RadioButton();
            this.radPlayerAlwaysStarts = new System.Windows.Forms.RadioButton();
            this.radComputerAlwaysStarts = new System.Windows.Forms.RadioButton();
            this.btnReset = new Toolbox.BButton();
            this.ckbMarkMoveEnd = new System.Windows.Forms.CheckBox();
            this.ckbNumberOfToken = new System.Windows.Forms.CheckBox();
            this.ckbDisplayMoveInfo = new System.Windows.Forms.CheckBox();
            this.cmbSelectColor = new Kalaha.BComboBox();
            this.cmbColors = new Kalaha.BComboBox();
            this.nudLevel = new Toolbox.BNumericUpDown();
            this.nudMoveMarking = new Toolbox.BNumericUpDown();
            this.nudTokenCount = new Toolbox.BNumericUpDown();
            this.nudRepeatings = new Toolbox.BNumericUpDown();
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabGame = new System.Windows.Forms.TabPage();
            this.brgGameStart = new Toolbox.BRadioGroup();
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.grbColors = new System.Windows.Forms.GroupBox();
            this.panColors = new System.Windows.Forms.Panel();
            this.bdbProposal = new Kalaha.BDrawBox();
            this.bdbColorMoveDisplayComputer = new Kalaha.BDrawBox();
            this.bdbMoveDisplayPlayer = new Kalaha.BDrawBox();
            this.bdbField = new Kalaha.BDrawBox();
            this.grbValues = new System.Windows.Forms.GroupBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblMoveMarking = new System.Windows.Forms.Label();
            this.lblRepeatings = new System.Windows.Forms.Label();
            this.lblTokenCount = new System.Windows.Forms.Label();
            this.imlOptions = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveMarking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTokenCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeatings)).BeginInit();
            this.tbcOptions.SuspendLayout();
            this.tabGame.SuspendLayout();
            this.brgGameStart.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.grbColors.SuspendLayout();
            this.panColors.SuspendLayout();
            this.grbValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpOptions.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalter um den Dialog zu schließen und die gemachten Änderungen zu verwerfen.");
            this.btnCancel.Image = global::Kalaha.Properties.Resources.Cancel_16x16;
            this.btnCancel.Location = new System.Drawing.Point(353, 339);
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "  Abbrechen  ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um alle vorgenommenen Änderungen zu speichern und den Dialog zu schließen.");
            this.btnOK.Image = global::Kalaha.Properties.Resources.OK_16x16;
            this.btnOK.Location = new System.Drawing.Point(252, 339);
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "        OK        ";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ckbSaveWinRectangle
            // 
            this.ckbSaveWinRectangle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSaveWinRectangle.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbSaveWinRectangle, resources.GetString("ckbSaveWinRectangle.HelpString"));
            this.ckbSaveWinRectangle.Location = new System.Drawing.Point(18, 265);
            this.ckbSaveWinRectangle.Name = "ckbSaveWinRectangle";
            this.hlpOptions.SetShowHelp(this.ckbSaveWinRectangle, true);
            this.ckbSaveWinRectangle.Size = new System.Drawing.Size(257, 17);
            this.ckbSaveWinRectangle.TabIndex = 0;
            this.ckbSaveWinRectangle.Text = "&Fensterposition und Größe beim beenden sichern";
            this.ckbSaveWinRectangle.UseVisualStyleBackColor = true;
            this.ckbSaveWinRectangle.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // radAlternating
            // 
            this.radAlternating.AutoSize = true;
            this.radAlternating.Checked = true;
            this.hlpOptions.SetHelpString(this.radAlternating, "Wählen Sie diesen Schalter um den erste Zug eines jeden neuen Spiels im Wechsel zwichen Spieler und Computer zu ziehen.");
            this.radAlternating.Location = new System.Drawing.Point(6, 18);
            this.radAlternating.Name = "radAlternating";
            this.hlpOptions.SetShowHelp(this.radAlternating, true);
            this.radAlternating.Size = new System.Drawing.Size(81, 17);
            this.radAlternating.TabIndex = 0;
            this.radAlternating.TabStop = true;
            this.radAlternating.Text = "Im &Wechsel";
            this.radAlternating.UseVisualStyleBackColor = true;
            // 
            // radPlayerAlwaysStarts
            // 
            this.radPlayerAlwaysStarts.AutoSize = true;
            this.hlpOptions.SetHelpString(this.radPlayerAlwaysStarts, "Wählen Sie diesen Schalter damit den erste Zug eines jeden neuen Spiels vom Spieler gemacht werden kann.");
            this.radPlayerAlwaysStarts.Location = new System.Drawing.Point(6, 44);
            this.radPlayerAlwaysStarts.Name = "radPlayerAlwaysStarts";
            this.hlpOptions.SetShowHelp(this.radPlayerAlwaysStarts, true);
            this.radPlayerAlwaysStarts.Size = new System.Drawing.Size(125, 17);
            this.radPlayerAlwaysStarts.TabIndex = 1;
            this.radPlayerAlwaysStarts.Text = "Spieler &beginnt immer";
            this.radPlayerAlwaysStarts.UseVisualStyleBackColor = true;
            // 
            // radComputerAlwaysStarts
            // 
            this.radComputerAlwaysStarts.AutoSize = true;
            this.hlpOptions.SetHelpString(this.radComputerAlwaysStarts, "Wählen Sie diesen Schalter damit den erste Zug eines jeden neuen Spiels vom Computer gemacht wird.");
            this.radComputerAlwaysStarts.Location = new System.Drawing.Point(6, 70);
            this.radComputerAlwaysStarts.Name = "radComputerAlwaysStarts";
            this.hlpOptions.SetShowHelp(this.radComputerAlwaysStarts, true);
            this.radComputerAlwaysStarts.Size = new System.Drawing.Size(138, 17);
            this.radComputerAlwaysStarts.TabIndex = 2;
            this.radComputerAlwaysStarts.Text = "&Computer beginnt immer";
            this.radComputerAlwaysStarts.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnReset, "Wählen Sie diesen Schalter um alle Farben auf den Standardwert zurückzustellen.");
            this.btnReset.Image = global::Kalaha.Properties.Resources.Reset;
            this.btnReset.Location = new System.Drawing.Point(296, 129);
            this.btnReset.Name = "btnReset";
            this.hlpOptions.SetShowHelp(this.btnReset, true);
            this.btnReset.Size = new System.Drawing.Size(102, 25);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = " Zurücksetzen ";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ckbMarkMoveEnd
            // 
            this.ckbMarkMoveEnd.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbMarkMoveEnd, "Wählen Sie diesen Schalter um beim überfahren eines Felds mit der Maus, daß letzte Feld anzuzeigen, in daß die letzte Bohne gelegt würde, wenn sie von diesem Feld aus eine Zug machen würden.");
            this.ckbMarkMoveEnd.Location = new System.Drawing.Point(18, 197);
            this.ckbMarkMoveEnd.Name = "ckbMarkMoveEnd";
            this.hlpOptions.SetShowHelp(this.ckbMarkMoveEnd, true);
            this.ckbMarkMoveEnd.Size = new System.Drawing.Size(379, 17);
            this.ckbMarkMoveEnd.TabIndex = 4;
            this.ckbMarkMoveEnd.Text = "&Markiere das letzte Feld eines Zugs von dem Feld aus, auf das Cursor zeigt";
            this.ckbMarkMoveEnd.UseVisualStyleBackColor = true;
            this.ckbMarkMoveEnd.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // ckbNumberOfToken
            // 
            this.ckbNumberOfToken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbNumberOfToken.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbNumberOfToken, "Wählen Sie diesen Schalter um in jedem Feld die Anzahl der enthaltenen Bohnen anzuzeigen.");
            this.ckbNumberOfToken.Location = new System.Drawing.Point(18, 242);
            this.ckbNumberOfToken.Name = "ckbNumberOfToken";
            this.hlpOptions.SetShowHelp(this.ckbNumberOfToken, true);
            this.ckbNumberOfToken.Size = new System.Drawing.Size(178, 17);
            this.ckbNumberOfToken.TabIndex = 3;
            this.ckbNumberOfToken.Text = "Zeige die &Anzahl der Bohnen an";
            this.ckbNumberOfToken.UseVisualStyleBackColor = true;
            this.ckbNumberOfToken.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // ckbDisplayMoveInfo
            // 
            this.ckbDisplayMoveInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbDisplayMoveInfo.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbDisplayMoveInfo, "Wählen Sie diesen Schalter um auf der Mitte des Spielfeldes anzuzeigen, wer am Zug ist.");
            this.ckbDisplayMoveInfo.Location = new System.Drawing.Point(18, 219);
            this.ckbDisplayMoveInfo.Name = "ckbDisplayMoveInfo";
            this.hlpOptions.SetShowHelp(this.ckbDisplayMoveInfo, true);
            this.ckbDisplayMoveInfo.Size = new System.Drawing.Size(164, 17);
            this.ckbDisplayMoveInfo.TabIndex = 2;
            this.ckbDisplayMoveInfo.Text = "&Zeige Info an, wer am Zug ist";
            this.ckbDisplayMoveInfo.UseVisualStyleBackColor = true;
            this.ckbDisplayMoveInfo.CheckedChanged += new System.EventHandler(this.Item_Change);
            // 
            // cmbSelectColor
            // 
            this.cmbSelectColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSelectColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSelectColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectColor.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbSelectColor, "Wählen Sie in diesem Feld die gewünschte Farbe aus.");
            this.cmbSelectColor.Items.AddRange(new object[] {
            "<Farbe definieren>"});
            this.cmbSelectColor.Location = new System.Drawing.Point(164, 132);
            this.cmbSelectColor.MaxDropDownItems = 32;
            this.cmbSelectColor.Name = "cmbSelectColor";
            this.hlpOptions.SetShowHelp(this.cmbSelectColor, true);
            this.cmbSelectColor.Size = new System.Drawing.Size(127, 21);
            this.cmbSelectColor.TabIndex = 5;
            this.cmbSelectColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbSelectColor_DrawItem);
            this.cmbSelectColor.SelectedIndexChanged += new System.EventHandler(this.cmbSelectColor_SelectedIndexChanged);
            // 
            // cmbColors
            // 
            this.cmbColors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbColors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColors.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbColors, "Wählen Sie in diesem Feld das Element aus, dessen Farbe Sie verändern wollen.");
            this.cmbColors.Items.AddRange(new object[] {
            "Hintergrund",
            "Spielfeld",
            "Speilfeld Schattierung",
            "Bohne",
            "Bohne Schattierung",
            "Zuganzeige Spieler",
            "Zuganzeige Spieler Schattierung",
            "Zuganzeige Computer",
            "Zuganzeige Computer Schattierung",
            "Zugvorschlag",
            "Zugvorschlag Schattierung",
            "Text"});
            this.cmbColors.Location = new System.Drawing.Point(9, 132);
            this.cmbColors.Name = "cmbColors";
            this.hlpOptions.SetShowHelp(this.cmbColors, true);
            this.cmbColors.Size = new System.Drawing.Size(149, 21);
            this.cmbColors.TabIndex = 3;
            this.cmbColors.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbColors_DrawItem);
            this.cmbColors.SelectedIndexChanged += new System.EventHandler(this.cmbColors_SelectedIndexChanged);
            // 
            // nudLevel
            // 
            this.hlpOptions.SetHelpString(this.nudLevel, "Wählen Sie in diesem Feld die Spielstärke.");
            this.nudLevel.Location = new System.Drawing.Point(102, 19);
            this.nudLevel.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLevel.Name = "nudLevel";
            this.hlpOptions.SetShowHelp(this.nudLevel, true);
            this.nudLevel.Size = new System.Drawing.Size(89, 20);
            this.nudLevel.TabIndex = 3;
            this.nudLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLevel.ValueChanged += new System.EventHandler(this.Item_Change);
            // 
            // nudMoveMarking
            // 
            this.nudMoveMarking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.nudMoveMarking, "Wählen Sie in diesem Feld die Geschwindigkeit der Zugmarkierung.");
            this.nudMoveMarking.Location = new System.Drawing.Point(309, 48);
            this.nudMoveMarking.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudMoveMarking.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMoveMarking.Name = "nudMoveMarking";
            this.hlpOptions.SetShowHelp(this.nudMoveMarking, true);
            this.nudMoveMarking.Size = new System.Drawing.Size(89, 20);
            this.nudMoveMarking.TabIndex = 7;
            this.nudMoveMarking.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudMoveMarking.ValueChanged += new System.EventHandler(this.Item_Change);
            // 
            // nudTokenCount
            // 
            this.nudTokenCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hlpOptions.SetHelpString(this.nudTokenCount, "Wählen Sie in diesem Feld die Anzahl der Bohnen aus, die sich bei Spielbeginn in jedem Spielfeld befinden.");
            this.nudTokenCount.Location = new System.Drawing.Point(102, 48);
            this.nudTokenCount.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudTokenCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTokenCount.Name = "nudTokenCount";
            this.hlpOptions.SetShowHelp(this.nudTokenCount, true);
            this.nudTokenCount.Size = new System.Drawing.Size(89, 20);
            this.nudTokenCount.TabIndex = 5;
            this.nudTokenCount.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudTokenCount.ValueChanged += new System.EventHandler(this.Item_Change);
            // 
            // nudRepeatings
            // 
            this.nudRepeatings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.nudRepeatings, "Wählen Sie in diesem Feld die Anzahl der Wiederholungen ein, die Sie dann machen können, wenn die letzte Bohne in das Heimfeld gelegt wird.");
            this.nudRepeatings.Location = new System.Drawing.Point(309, 19);
            this.nudRepeatings.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudRepeatings.Name = "nudRepeatings";
            this.hlpOptions.SetShowHelp(this.nudRepeatings, true);
            this.nudRepeatings.Size = new System.Drawing.Size(89, 20);
            this.nudRepeatings.TabIndex = 9;
            this.nudRepeatings.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRepeatings.ValueChanged += new System.EventHandler(this.Item_Change);
            // 
            // tbcOptions
            // 
            this.tbcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcOptions.Controls.Add(this.tabGame);
            this.tbcOptions.Controls.Add(this.tabProperties);
            this.tbcOptions.ImageList = this.imlOptions;
            this.tbcOptions.Location = new System.Drawing.Point(12, 12);
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.tbcOptions.Size = new System.Drawing.Size(436, 321);
            this.tbcOptions.TabIndex = 0;
            // 
            // tabGame
            // 
            this.tabGame.Controls.Add(this.ckbMarkMoveEnd);
            this.tabGame.Controls.Add(this.ckbSaveWinRectangle);
            this.tabGame.Controls.Add(this.ckbNumberOfToken);
            this.tabGame.Controls.Add(this.ckbDisplayMoveInfo);
            this.tabGame.Controls.Add(this.brgGameStart);
            this.tabGame.ImageIndex = 0;
            this.tabGame.Location = new System.Drawing.Point(4, 23);
            this.tabGame.Name = "tabGame";
            this.tabGame.Padding = new System.Windows.Forms.Padding(9);
            this.tabGame.Size = new System.Drawing.Size(428, 294);
            this.tabGame.TabIndex = 1;
            this.tabGame.Text = "Spiel";
            this.tabGame.UseVisualStyleBackColor = true;
            // 
            // brgGameStart
            // 
            this.brgGameStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brgGameStart.AutoResizeChilds = false;
            this.brgGameStart.Controls.Add(this.radAlternating);
            this.brgGameStart.Controls.Add(this.radPlayerAlwaysStarts);
            this.brgGameStart.Controls.Add(this.radComputerAlwaysStarts);
            this.brgGameStart.Items = new System.Windows.Forms.RadioButton[] {
        this.radAlternating,
        this.radPlayerAlwaysStarts,
        this.radComputerAlwaysStarts};
            this.brgGameStart.Location = new System.Drawing.Point(12, 89);
            this.brgGameStart.Name = "brgGameStart";
            this.brgGameStart.SelectedIndex = 0;
            this.brgGameStart.Size = new System.Drawing.Size(404, 101);
            this.brgGameStart.TabIndex = 0;
            this.brgGameStart.TabStop = false;
            this.brgGameStart.Text = "Spielbeginn";
            this.brgGameStart.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Change);
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.grbColors);
            this.tabProperties.Controls.Add(this.grbValues);
            this.tabProperties.ImageIndex = 1;
            this.tabProperties.Location = new System.Drawing.Point(4, 23);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Padding = new System.Windows.Forms.Padding(9);
            this.tabProperties.Size = new System.Drawing.Size(428, 294);
            this.tabProperties.TabIndex = 2;
            this.tabProperties.Text = "Einstellungen";
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // grbColors
            // 
            this.grbColors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbColors.Controls.Add(this.panColors);
            this.grbColors.Controls.Add(this.cmbSelectColor);
            this.grbColors.Controls.Add(this.cmbColors);
            this.grbColors.Controls.Add(this.btnReset);
            this.grbColors.Location = new System.Drawing.Point(12, 122);
            this.grbColors.Name = "grbColors";
            this.grbColors.Size = new System.Drawing.Size(404, 160);
            this.grbColors.TabIndex = 11;
            this.grbColors.TabStop = false;
            this.grbColors.Text = "Farben";
            // 
            // panColors
            // 
            this.panColors.Controls.Add(this.bdbProposal);
            this.panColors.Controls.Add(this.bdbColorMoveDisplayComputer);
            this.panColors.Controls.Add(this.bdbMoveDisplayPlayer);
            this.panColors.Controls.Add(this.bdbField);
            this.panColors.Location = new System.Drawing.Point(6, 19);
            this.panColors.Name = "panColors";
            this.panColors.Padding = new System.Windows.Forms.Padding(6);
            this.panColors.Size = new System.Drawing.Size(389, 103);
            this.panColors.TabIndex = 6;
            // 
            // bdbProposal
            // 
            this.bdbProposal.Location = new System.Drawing.Point(297, 9);
            this.bdbProposal.Name = "bdbProposal";
            this.bdbProposal.Size = new System.Drawing.Size(82, 82);
            this.bdbProposal.TabIndex = 13;
            this.bdbProposal.Text = "4";
            this.bdbProposal.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbColorMoveDisplayComputer
            // 
            this.bdbColorMoveDisplayComputer.Location = new System.Drawing.Point(201, 9);
            this.bdbColorMoveDisplayComputer.Name = "bdbColorMoveDisplayComputer";
            this.bdbColorMoveDisplayComputer.Size = new System.Drawing.Size(82, 82);
            this.bdbColorMoveDisplayComputer.TabIndex = 12;
            this.bdbColorMoveDisplayComputer.Text = "3";
            this.bdbColorMoveDisplayComputer.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbMoveDisplayPlayer
            // 
            this.bdbMoveDisplayPlayer.Location = new System.Drawing.Point(105, 9);
            this.bdbMoveDisplayPlayer.Name = "bdbMoveDisplayPlayer";
            this.bdbMoveDisplayPlayer.Size = new System.Drawing.Size(82, 82);
            this.bdbMoveDisplayPlayer.TabIndex = 11;
            this.bdbMoveDisplayPlayer.Text = "2";
            this.bdbMoveDisplayPlayer.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // bdbField
            // 
            this.bdbField.Location = new System.Drawing.Point(9, 9);
            this.bdbField.Name = "bdbField";
            this.bdbField.Size = new System.Drawing.Size(82, 82);
            this.bdbField.TabIndex = 10;
            this.bdbField.Text = "1";
            this.bdbField.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawBox_Paint);
            // 
            // grbValues
            // 
            this.grbValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbValues.Controls.Add(this.nudLevel);
            this.grbValues.Controls.Add(this.nudMoveMarking);
            this.grbValues.Controls.Add(this.lblLevel);
            this.grbValues.Controls.Add(this.lblMoveMarking);
            this.grbValues.Controls.Add(this.lblRepeatings);
            this.grbValues.Controls.Add(this.nudTokenCount);
            this.grbValues.Controls.Add(this.nudRepeatings);
            this.grbValues.Controls.Add(this.lblTokenCount);
            this.grbValues.Location = new System.Drawing.Point(12, 42);
            this.grbValues.Name = "grbValues";
            this.grbValues.Size = new System.Drawing.Size(404, 74);
            this.grbValues.TabIndex = 10;
            this.grbValues.TabStop = false;
            this.grbValues.Text = "Werte";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(6, 21);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(62, 13);
            this.lblLevel.TabIndex = 2;
            this.lblLevel.Text = "Spiel&stärke:";
            // 
            // lblMoveMarking
            // 
            this.lblMoveMarking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoveMarking.AutoSize = true;
            this.lblMoveMarking.Location = new System.Drawing.Point(213, 50);
            this.lblMoveMarking.Name = "lblMoveMarking";
            this.lblMoveMarking.Size = new System.Drawing.Size(81, 13);
            this.lblMoveMarking.TabIndex = 6;
            this.lblMoveMarking.Text = "Zug&markierung:";
            // 
            // lblRepeatings
            // 
            this.lblRepeatings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeatings.AutoSize = true;
            this.lblRepeatings.Location = new System.Drawing.Point(213, 21);
            this.lblRepeatings.Name = "lblRepeatings";
            this.lblRepeatings.Size = new System.Drawing.Size(88, 13);
            this.lblRepeatings.TabIndex = 8;
            this.lblRepeatings.Text = "&Wiederholungen:";
            // 
            // lblTokenCount
            // 
            this.lblTokenCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTokenCount.AutoSize = true;
            this.lblTokenCount.Location = new System.Drawing.Point(6, 50);
            this.lblTokenCount.Name = "lblTokenCount";
            this.lblTokenCount.Size = new System.Drawing.Size(68, 13);
            this.lblTokenCount.TabIndex = 4;
            this.lblTokenCount.Text = "&Kugelanzahl:";
            // 
            // imlOptions
            // 
            this.imlOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOptions.ImageStream")));
            this.imlOptions.TransparentColor = System.Drawing.Color.Transparent;
            this.imlOptions.Images.SetKeyName(0, "");
            this.imlOptions.Images.SetKeyName(1, "");
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 376);
            this.Controls.Add(this.tbcOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveMarking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTokenCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeatings)).EndInit();
            this.tbcOptions.ResumeLayout(false);
            this.tabGame.ResumeLayout(false);
            this.tabGame.PerformLayout();
            this.brgGameStart.ResumeLayout(false);
            this.brgGameStart.PerformLayout();
            this.tabProperties.ResumeLayout(false);
            this.grbColors.ResumeLayout(false);
            this.panColors.ResumeLayout(false);
            this.grbValues.ResumeLayout(false);
            this.grbValues.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Toolbox.BButton btnCancel;
        private Toolbox.BButton btnOK;
        private System.Windows.Forms.HelpProvider hlpOptions;
        private System.Windows.Forms.TabControl tbcOptions;
        private System.Windows.Forms.TabPage tabGame;
        private System.Windows.Forms.CheckBox ckbSaveWinRectangle;
        private System.Windows.Forms.TabPage tabProperties;
        private Toolbox.BRadioGroup brgGameStart;
        private System.Windows.Forms.RadioButton radAlternating;
        private System.Windows.Forms.RadioButton radPlayerAlwaysStarts;
        private System.Windows.Forms.RadioButton radComputerAlwaysStarts;
        private System.Windows.Forms.CheckBox ckbNumberOfToken;
        private System.Windows.Forms.CheckBox ckbDisplayMoveInfo;
        private Toolbox.BNumericUpDown nudRepeatings;
        private Toolbox.BNumericUpDown nudMoveMarking;
        private System.Windows.Forms.Label lblMoveMarking;
        private Toolbox.BNumericUpDown nudTokenCount;
        private System.Windows.Forms.Label lblTokenCount;
        private System.Windows.Forms.Label lblRepeatings;
        private Toolbox.BNumericUpDown nudLevel;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.GroupBox grbValues;
        private System.Windows.Forms.GroupBox grbColors;
        private Toolbox.BButton btnReset;
        private BComboBox cmbColors;
        private BComboBox cmbSelectColor;
        private System.Windows.Forms.CheckBox ckbMarkMoveEnd;
        private System.Windows.Forms.Panel panColors;
        private BDrawBox bdbProposal;
        private BDrawBox bdbColorMoveDisplayComputer;
        private BDrawBox bdbMoveDisplayPlayer;
        private BDrawBox bdbField;
        private System.Windows.Forms.ImageList imlOptions;
    }
}
