/*
 * Builds the main game window and hands nearly all of its input to static FN methods. Alongside it
 * sit a small event-argument type for moves and a move record that holds a hole index. The
 * constructor first creates every control and only then passes the form to FN.Initialize, and
 * loading ends with FN.DoLoad. Each toolbar button reuses the click handler of the matching menu
 * item, so a command runs the same code from either place. User preferences live in
 * Settings.Default, which the options dialog and the exit command read or save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Kalaha.Properties;
using System.IO;

namespace Kalaha
{
    // Argumente für Event MoveEvent
    public class MoveEventArgs : EventArgs
    {
        // MoveEventKind
        public MoveEventKind Kind
        {
            get { return this._kind; }
        }
        // MoveTag
        public MoveTag Tag
        {
            get { return this._tag; }
        }

        // Index des Loches
	    public Int32 Index
	    {
		    get { return this._index; }
	    }

        /// <summary>
        /// These defaults never survive, because the only constructor overwrites all three fields.
        /// </summary>
        private MoveEventKind _kind = MoveEventKind.Next;
        private MoveTag _tag = MoveTag.Player;
        private Int32 _index = -1;

        // Konstruktor
        public MoveEventArgs(MoveEventKind kind, MoveTag tag, Int32 index)
        {
            this._kind = kind;
            this._tag = tag;
            this._index = index;
        }
    }

    // Klasse KalahaWindow
    public class KalahaWindow : Form
    {
        #region Member

        private System.ComponentModel.IContainer components;
        private MenuStrip menKhali;
        private ToolStrip tlsTools;
        private StatusStrip stsStatus;
        private ToolStripMenuItem menGame;
        private ToolStripMenuItem menExtra;
        private ToolStripMenuItem menHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menExit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem menHelpTopics;
        private ToolStripButton tsbExit;
        /// <summary>
        /// The board surface fills the space left between the toolbar and the status bar, and every
        /// paint, resize and mouse event on it is forwarded to FN.
        /// </summary>
        internal BDrawBox bdbPlace;
        internal ToolStripMenuItem menShowMoves;
        internal ToolStripMenuItem menShowNumber;
        internal ToolStripMenuItem menGameHelp;
        internal ToolStripMenuItem menNew;
        internal ToolStripMenuItem menTerminate;
        internal ToolStripMenuItem menGameStartSwap;
        internal ToolStripMenuItem menPlayerStartAlways;
        internal ToolStripMenuItem menComputerStartAlways;
        internal ToolStripMenuItem menPropose;
        internal ToolStripMenuItem menMoveUndo;
        internal ToolStripMenuItem menSwap;
        internal ToolStripMenuItem menShowOldMoves;
        internal ToolStripButton tsbNew;
        internal ToolStripButton tsbTerminate;
        internal ToolStripButton tsbPropose;
        internal ToolStripButton tsbMoveUndo;
        internal ToolStripButton tsbSwap;
        /// <summary>
        /// Starts hidden and has no anchor, so on resize it shifts to keep its relative place over
        /// the board. Its label fills it and centres the text.
        /// </summary>
        internal Panel panDisplayMoveInfo;
        internal Label lblDisplayMoveInfo;
        internal ToolStripStatusLabel stlInfo;
        internal ToolStripMenuItem menOptions;
        private ToolStripSeparator toolStripSeparator4;
        internal ToolStripMenuItem menStatistic;
        private ToolStripStatusLabel tslPlayer;
        private ToolStripStatusLabel tslComputer;
        internal ToolStripStatusLabel tslPlayerCount;
        internal ToolStripStatusLabel tslComputerCount; 

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because FN.Initialize receives this form and the
        /// control fields would still be null before it.
        /// </summary>
        public KalahaWindow()
		{
			InitializeComponent();
            // Programm initalisieren
            FN.Initialize(this);
        }

        #region Programmelemente

        /// <summary>
        /// MainMenuStrip is assigned to menKhali inside InitializeComponent, so extra menu items
        /// can be added here before FN.DoLoad runs.
        /// </summary>
        private void frmKhali_Load(System.Object sender, System.EventArgs e)
        {
            // Spielstart
            Valvizo.Toolbox.BInfo.Info.AddUBSItems(this.MainMenuStrip);// für Information
            FN.DoLoad();
        }

        private void frmKhali_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            FN.FormClosing();
        }

        private void bdbPlace_Resize(System.Object sender, System.EventArgs e)
        {
            FN.ResizePlace();
        }

        private void bdbPlace_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            FN.DoPaint(e);
        }

        private void bdbPlace_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right press marks the field under the cursor only while the MarkMoveEnd setting is
            // off. The right release in the MouseUp handler clears the mark whatever that setting
            // is.
            if ((e.Button == MouseButtons.Right) && (Properties.Settings.Default.MarkMoveEnd == false))
            {
                // aktuelles Anzeigefeld wird markiert
                FN.MouseMove(e);
            }
        }

        private void bdbPlace_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left release plays a hole, through FN.MouseUp. The middle button and any
            // others are ignored.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Mausknopf wird nach dem Klicken des Loches losgelöst
                    FN.MouseUp(e);
                    break;
                case MouseButtons.Right:
                    // Markierung des Anzeigefeldes löschen
                    FN.MouseLeave();
                    break;
                default:
                    break;
            }
        }

        private void bdbPlace_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Every movement is forwarded, with or without a button held, so FN can track the
            // hovered field.
            FN.MouseMove(e);
        }

        private void bdbPlace_MouseLeave(System.Object sender,System.EventArgs e)
        {
            FN.MouseLeave();
        }

        private void menNew_Click(System.Object sender,System.EventArgs e)
        {
            FN.New();
        }

        private void menTerminate_Click(System.Object sender,System.EventArgs e)
        {
            FN.Terminate();
        }

        private void menGameStartSwap_Click(System.Object sender,System.EventArgs e)
        {
            FN.GameStartSwap();
        }

        private void menPlayerStartAlways_Click(System.Object sender,System.EventArgs e)
        {
            FN.PlayerStartAlways();
        }

        private void menComputerStartAlways_Click(System.Object sender,System.EventArgs e)
        {
            FN.ComputerStartAlways();
        }

        private void menExit_Click(System.Object sender,System.EventArgs e)
        {
            // Beim Beenden wird die Einstellungsdatei gespeichert
            Settings.Default.Save();
            // Closing through the window frame runs only FN.FormClosing and skips this Save call.
            this.Close();
        }

        private void menPropose_Click(System.Object sender,System.EventArgs e)
        {
            FN.MovePropose();
        }

        private void menMoveUndo_Click(System.Object sender,System.EventArgs e)
        {
            FN.MoveUndo();
        }

        private void menSwap_Click(System.Object sender,System.EventArgs e)
        {
            FN.Swap();
        }

        private void menShowMoves_Click(System.Object sender,System.EventArgs e)
        {
            FN.ShowMoves();
        }

        private void menOptions_Click(System.Object sender,System.EventArgs e)
        {
            // Einstellungsdialog öffnen, bei Bestätigung Einstellungen übernehmen
            OptionsDialog dialog = new OptionsDialog();
            // On OK the menu check marks are copied back from the settings, because the designer
            // sets them only once at startup. The board is then repainted and the menu refreshed.
            // On cancel nothing changes, and the dialog is disposed in both cases.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                FN.SetWhoMoves();
                this.menShowMoves.Checked = Settings.Default.DisplayMoveInfo;
                this.menShowNumber.Checked = Settings.Default.ShowNumber;
                this.bdbPlace.Invalidate();
                FN.SetMenu();
            }
            dialog.Dispose();
        }

        private void menShowOldMoves_Click(System.Object sender,System.EventArgs e)
        {
            OldMovesDialog dialog = new OldMovesDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        private void menStatistic_Click(System.Object sender,System.EventArgs e)
        {
            StatisticDialog dialog = new StatisticDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        private void menShowNumber_Click(System.Object sender,System.EventArgs e)
        {
            FN.ShowNumber();
        }

        private void menHelpTopics_Click(System.Object sender,System.EventArgs e)
        {
            // The help file is looked for next to the executable under the same name, so
            // Kalaha.exe becomes Kalaha.chm.
            System.Windows.Forms.Help.ShowHelp(this,Path.ChangeExtension(Application.ExecutablePath,".chm"));
        }

        #endregion

        #region Windows-Design

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components!=null) )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// The order of Controls.Add sets the docking: the last control added docks first. menKhali
        /// therefore takes the top 24 pixels and tlsTools the next 38, which puts the board at 62.
        /// The status bar sits at 472 - 24 = 448, leaving the board 448 - 62 = 386 pixels high.
        /// panDisplayMoveInfo is added first, so it floats above the board.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalahaWindow));
            this.menKhali = new System.Windows.Forms.MenuStrip();
            this.menGame = new System.Windows.Forms.ToolStripMenuItem();
            this.menNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menTerminate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menGameStartSwap = new System.Windows.Forms.ToolStripMenuItem();
            this.menPlayerStartAlways = new System.Windows.Forms.ToolStripMenuItem();
            this.menComputerStartAlways = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menGameHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menPropose = new System.Windows.Forms.ToolStripMenuItem();
            this.menMoveUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.menSwap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menShowMoves = new System.Windows.Forms.ToolStripMenuItem();
            this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menShowOldMoves = new System.Windows.Forms.ToolStripMenuItem();
            this.menStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menShowNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelpTopics = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbTerminate = new System.Windows.Forms.ToolStripButton();
            this.tsbPropose = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbSwap = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.tslPlayer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslPlayerCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslComputer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslComputerCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.stlInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.panDisplayMoveInfo = new System.Windows.Forms.Panel();
            this.lblDisplayMoveInfo = new System.Windows.Forms.Label();
            this.bdbPlace = new Kalaha.BDrawBox();
            this.menKhali.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.stsStatus.SuspendLayout();
            this.panDisplayMoveInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // menKhali
            // 
            this.menKhali.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menGame,
            this.menGameHelp,
            this.menExtra,
            this.menHelp});
            this.menKhali.Location = new System.Drawing.Point(0, 0);
            this.menKhali.Name = "menKhali";
            this.menKhali.Size = new System.Drawing.Size(753, 24);
            this.menKhali.TabIndex = 0;
            this.menKhali.Text = "menuStrip1";
            // 
            // menGame
            // 
            this.menGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menNew,
            this.menTerminate,
            this.toolStripSeparator1,
            this.menGameStartSwap,
            this.menPlayerStartAlways,
            this.menComputerStartAlways,
            this.toolStripSeparator2,
            this.menExit});
            this.menGame.Name = "menGame";
            this.menGame.Size = new System.Drawing.Size(44, 20);
            this.menGame.Text = "&Spiel";
            // 
            // menNew
            // 
            this.menNew.Image = global::Kalaha.Properties.Resources.New2_16x16;
            this.menNew.Name = "menNew";
            this.menNew.Size = new System.Drawing.Size(229, 22);
            this.menNew.Text = "&Neue Partie";
            this.menNew.Click += new System.EventHandler(this.menNew_Click);
            // 
            // menTerminate
            // 
            this.menTerminate.Image = global::Kalaha.Properties.Resources.Delete_16x16;
            this.menTerminate.Name = "menTerminate";
            this.menTerminate.Size = new System.Drawing.Size(229, 22);
            this.menTerminate.Text = "Spiel &abbrechen";
            this.menTerminate.Click += new System.EventHandler(this.menTerminate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(226, 6);
            // 
            // menGameStartSwap
            // 
            this.menGameStartSwap.Name = "menGameStartSwap";
            this.menGameStartSwap.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menGameStartSwap.Size = new System.Drawing.Size(229, 22);
            this.menGameStartSwap.Text = "Spielbeginn im &Wechsel";
            this.menGameStartSwap.Click += new System.EventHandler(this.menGameStartSwap_Click);
            // 
            // menPlayerStartAlways
            // 
            this.menPlayerStartAlways.Name = "menPlayerStartAlways";
            this.menPlayerStartAlways.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.menPlayerStartAlways.Size = new System.Drawing.Size(229, 22);
            this.menPlayerStartAlways.Text = "&Spieler beginnt immer";
            this.menPlayerStartAlways.Click += new System.EventHandler(this.menPlayerStartAlways_Click);
            // 
            // menComputerStartAlways
            // 
            this.menComputerStartAlways.Name = "menComputerStartAlways";
            this.menComputerStartAlways.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.menComputerStartAlways.Size = new System.Drawing.Size(229, 22);
            this.menComputerStartAlways.Text = "&Computer beginnt immer";
            this.menComputerStartAlways.Click += new System.EventHandler(this.menComputerStartAlways_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(226, 6);
            // 
            // menExit
            // 
            this.menExit.Image = global::Kalaha.Properties.Resources.Close_16x16;
            this.menExit.Name = "menExit";
            this.menExit.Size = new System.Drawing.Size(229, 22);
            this.menExit.Text = "&Beenden";
            this.menExit.Click += new System.EventHandler(this.menExit_Click);
            // 
            // menGameHelp
            // 
            this.menGameHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menPropose,
            this.menMoveUndo,
            this.menSwap,
            this.toolStripSeparator3,
            this.menShowMoves});
            this.menGameHelp.Name = "menGameHelp";
            this.menGameHelp.Size = new System.Drawing.Size(74, 20);
            this.menGameHelp.Text = "&Spielhilfen";
            // 
            // menPropose
            // 
            this.menPropose.Image = global::Kalaha.Properties.Resources.Down2_16x16;
            this.menPropose.Name = "menPropose";
            this.menPropose.Size = new System.Drawing.Size(174, 22);
            this.menPropose.Text = "Zug&vorschlag";
            this.menPropose.Click += new System.EventHandler(this.menPropose_Click);
            // 
            // menMoveUndo
            // 
            this.menMoveUndo.Image = global::Kalaha.Properties.Resources.Undo_16x16;
            this.menMoveUndo.Name = "menMoveUndo";
            this.menMoveUndo.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.menMoveUndo.Size = new System.Drawing.Size(174, 22);
            this.menMoveUndo.Text = "Zug&rücknahme";
            this.menMoveUndo.Click += new System.EventHandler(this.menMoveUndo_Click);
            // 
            // menSwap
            // 
            this.menSwap.Image = global::Kalaha.Properties.Resources.Swap;
            this.menSwap.Name = "menSwap";
            this.menSwap.Size = new System.Drawing.Size(174, 22);
            this.menSwap.Text = "&Seitenwechsel";
            this.menSwap.Click += new System.EventHandler(this.menSwap_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // menShowMoves
            // 
            this.menShowMoves.Checked = global::Kalaha.Properties.Settings.Default.DisplayMoveInfo;
            this.menShowMoves.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menShowMoves.Name = "menShowMoves";
            this.menShowMoves.Size = new System.Drawing.Size(174, 22);
            this.menShowMoves.Text = "&Zuganzeige";
            this.menShowMoves.Click += new System.EventHandler(this.menShowMoves_Click);
            // 
            // menExtra
            // 
            this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions,
            this.toolStripSeparator4,
            this.menShowOldMoves,
            this.menStatistic,
            this.toolStripSeparator5,
            this.menShowNumber});
            this.menExtra.Name = "menExtra";
            this.menExtra.Size = new System.Drawing.Size(49, 20);
            this.menExtra.Text = "&Extras";
            // 
            // menOptions
            // 
            this.menOptions.Image = global::Kalaha.Properties.Resources.Options_16x16;
            this.menOptions.Name = "menOptions";
            this.menOptions.Size = new System.Drawing.Size(181, 22);
            this.menOptions.Text = "&Optionen";
            this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            // 
            // menShowOldMoves
            // 
            this.menShowOldMoves.Name = "menShowOldMoves";
            this.menShowOldMoves.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menShowOldMoves.Size = new System.Drawing.Size(181, 22);
            this.menShowOldMoves.Text = "&Alte Züge zeigen";
            this.menShowOldMoves.Click += new System.EventHandler(this.menShowOldMoves_Click);
            // 
            // menStatistic
            // 
            this.menStatistic.Image = global::Kalaha.Properties.Resources.Statistic_16x16;
            this.menStatistic.Name = "menStatistic";
            this.menStatistic.Size = new System.Drawing.Size(181, 22);
            this.menStatistic.Text = "&Statistik";
            this.menStatistic.Click += new System.EventHandler(this.menStatistic_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(178, 6);
            // 
            // menShowNumber
            // 
            this.menShowNumber.Checked = global::Kalaha.Properties.Settings.Default.ShowNumber;
            this.menShowNumber.Name = "menShowNumber";
            this.menShowNumber.Size = new System.Drawing.Size(181, 22);
            this.menShowNumber.Text = "Anzahl der &Bohnen";
            this.menShowNumber.Click += new System.EventHandler(this.menShowNumber_Click);
            // 
            // menHelp
            // 
            this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpTopics});
            this.menHelp.Name = "menHelp";
            this.menHelp.Size = new System.Drawing.Size(24, 20);
            this.menHelp.Text = "&?";
            // 
            // menHelpTopics
            // 
            this.menHelpTopics.Image = global::Kalaha.Properties.Resources.Help_16x16;
            this.menHelpTopics.Name = "menHelpTopics";
            this.menHelpTopics.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menHelpTopics.Size = new System.Drawing.Size(159, 22);
            this.menHelpTopics.Text = "&Helpthemen";
            this.menHelpTopics.Click += new System.EventHandler(this.menHelpTopics_Click);
            // 
            // tlsTools
            // 
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbTerminate,
            this.tsbPropose,
            this.tsbMoveUndo,
            this.tsbSwap,
            this.tsbExit});
            this.tlsTools.Location = new System.Drawing.Point(0, 24);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(753, 38);
            this.tlsTools.TabIndex = 1;
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::Kalaha.Properties.Resources.New2_16x16;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(72, 35);
            this.tsbNew.Text = "Neue Partie";
            this.tsbNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNew.Click += new System.EventHandler(this.menNew_Click);
            // 
            // tsbTerminate
            // 
            this.tsbTerminate.Image = global::Kalaha.Properties.Resources.Delete_16x16;
            this.tsbTerminate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTerminate.Name = "tsbTerminate";
            this.tsbTerminate.Size = new System.Drawing.Size(95, 35);
            this.tsbTerminate.Text = "Spiel abbrechen";
            this.tsbTerminate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbTerminate.Click += new System.EventHandler(this.menTerminate_Click);
            // 
            // tsbPropose
            // 
            this.tsbPropose.Image = global::Kalaha.Properties.Resources.Down2_16x16;
            this.tsbPropose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropose.Name = "tsbPropose";
            this.tsbPropose.Size = new System.Drawing.Size(83, 35);
            this.tsbPropose.Text = "Zugvorschlag";
            this.tsbPropose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPropose.Click += new System.EventHandler(this.menPropose_Click);
            // 
            // tsbMoveUndo
            // 
            this.tsbMoveUndo.Image = global::Kalaha.Properties.Resources.Undo_16x16;
            this.tsbMoveUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMoveUndo.Name = "tsbMoveUndo";
            this.tsbMoveUndo.Size = new System.Drawing.Size(92, 35);
            this.tsbMoveUndo.Text = "Zugrücknahme";
            this.tsbMoveUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMoveUndo.Click += new System.EventHandler(this.menMoveUndo_Click);
            // 
            // tsbSwap
            // 
            this.tsbSwap.Image = global::Kalaha.Properties.Resources.Swap;
            this.tsbSwap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSwap.Name = "tsbSwap";
            this.tsbSwap.Size = new System.Drawing.Size(85, 35);
            this.tsbSwap.Text = "Seitenwechsel";
            this.tsbSwap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSwap.Click += new System.EventHandler(this.menSwap_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::Kalaha.Properties.Resources.Close_16x16;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(57, 35);
            this.tsbExit.Text = "Beenden";
            this.tsbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new System.EventHandler(this.menExit_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslPlayer,
            this.tslPlayerCount,
            this.tslComputer,
            this.tslComputerCount,
            this.stlInfo});
            this.stsStatus.Location = new System.Drawing.Point(0, 448);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(753, 24);
            this.stsStatus.TabIndex = 2;
            // 
            // tslPlayer
            // 
            this.tslPlayer.Name = "tslPlayer";
            this.tslPlayer.Size = new System.Drawing.Size(45, 19);
            this.tslPlayer.Text = "Spieler:";
            // 
            // tslPlayerCount
            // 
            this.tslPlayerCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tslPlayerCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslPlayerCount.Name = "tslPlayerCount";
            this.tslPlayerCount.Size = new System.Drawing.Size(17, 19);
            this.tslPlayerCount.Text = "0";
            // 
            // tslComputer
            // 
            this.tslComputer.Name = "tslComputer";
            this.tslComputer.Size = new System.Drawing.Size(64, 19);
            this.tslComputer.Text = "Computer:";
            // 
            // tslComputerCount
            // 
            this.tslComputerCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tslComputerCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tslComputerCount.Name = "tslComputerCount";
            this.tslComputerCount.Size = new System.Drawing.Size(17, 19);
            this.tslComputerCount.Text = "0";
            // 
            // stlInfo
            // 
            this.stlInfo.Name = "stlInfo";
            this.stlInfo.Size = new System.Drawing.Size(37, 19);
            this.stlInfo.Text = "Bereit";
            // 
            // panDisplayMoveInfo
            // 
            this.panDisplayMoveInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panDisplayMoveInfo.BackColor = System.Drawing.SystemColors.Info;
            this.panDisplayMoveInfo.Controls.Add(this.lblDisplayMoveInfo);
            this.panDisplayMoveInfo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.panDisplayMoveInfo.Location = new System.Drawing.Point(279, 218);
            this.panDisplayMoveInfo.Name = "panDisplayMoveInfo";
            this.panDisplayMoveInfo.Size = new System.Drawing.Size(195, 37);
            this.panDisplayMoveInfo.TabIndex = 4;
            this.panDisplayMoveInfo.Visible = false;
            // 
            // lblDisplayMoveInfo
            // 
            this.lblDisplayMoveInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDisplayMoveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisplayMoveInfo.Location = new System.Drawing.Point(0, 0);
            this.lblDisplayMoveInfo.Name = "lblDisplayMoveInfo";
            this.lblDisplayMoveInfo.Size = new System.Drawing.Size(195, 37);
            this.lblDisplayMoveInfo.TabIndex = 0;
            this.lblDisplayMoveInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bdbPlace
            // 
            this.bdbPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bdbPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bdbPlace.Location = new System.Drawing.Point(0, 62);
            this.bdbPlace.Name = "bdbPlace";
            this.bdbPlace.Size = new System.Drawing.Size(753, 386);
            this.bdbPlace.TabIndex = 3;
            this.bdbPlace.Paint += new System.Windows.Forms.PaintEventHandler(this.bdbPlace_Paint);
            this.bdbPlace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bdbPlace_MouseDown);
            this.bdbPlace.MouseLeave += new System.EventHandler(this.bdbPlace_MouseLeave);
            this.bdbPlace.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bdbPlace_MouseMove);
            this.bdbPlace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bdbPlace_MouseUp);
            this.bdbPlace.Resize += new System.EventHandler(this.bdbPlace_Resize);
            // 
            // KalahaWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 472);
            this.Controls.Add(this.panDisplayMoveInfo);
            this.Controls.Add(this.bdbPlace);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.tlsTools);
            this.Controls.Add(this.menKhali);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menKhali;
            this.MinimumSize = new System.Drawing.Size(510, 350);
            this.Name = "KalahaWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Kalaha";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKhali_FormClosing);
            this.Load += new System.EventHandler(this.frmKhali_Load);
            this.menKhali.ResumeLayout(false);
            this.menKhali.PerformLayout();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.stsStatus.ResumeLayout(false);
            this.stsStatus.PerformLayout();
            this.panDisplayMoveInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    // Klasse KalahaMove
    public class KalahaMove
    {
        /// <summary>
        /// The move is identified only by its starting hole, and neither the constructor nor the
        /// setter checks the value against any range.
        /// </summary>
        private Int32 _fromHole;

        public Int32 FromHole
        {
            get { return this._fromHole; }
            set	{ this._fromHole = value; }
        }

	    // Konstrukter
        public KalahaMove(Int32 fromHole)
        {
            this._fromHole = fromHole;
        }
    }
}
