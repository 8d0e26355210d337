using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;

namespace Kalaha
{
    /// <summary>
    /// Function for real work.
    /// </summary>
    static class FN
    {
        /// <summary>
        /// Own region structure.
        /// </summary>
        private class CurrentField
        {
            internal bool IsMarkMoveEnd
            {
                get
                {
                    // The target hole is highlighted only while a hover is active, and either the
                    // MarkMoveEnd setting is on or the right mouse button is held down at paint
                    // time.
                    return ((Properties.Settings.Default.MarkMoveEnd ||
                            (!Properties.Settings.Default.MarkMoveEnd
                            && Control.MouseButtons == MouseButtons.Right))
                            && this.Active);
                }
            }

            internal bool Active;
            internal bool MarkMoves;
            internal int From = -1;
            internal int To = -1;
            internal MoveTag MoveTag = MoveTag.Player;
        }

        /// <summary>
        /// Holding old field by move.
        /// </summary>
        internal struct OldFieldInfo
        {
            internal string Name;
            internal int[] Fields;
            internal bool FirstMove;

            internal OldFieldInfo(string name, int[] fields, bool firstMove)
            {
                this.Name = name;
                // History entries get their own 14-slot copy, so later sowing on the live board
                // cannot alter a recorded position. A source array longer than 14 makes CopyTo
                // throw.
                this.Fields = new int[14];
                fields.CopyTo(this.Fields, 0);
                this.FirstMove = firstMove;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        #region Internal colors

        /// <summary>
        /// Number of beans for current bean count to draw the
        /// beans in painting.
        /// </summary>
        private static int[,] _beanAllocation = {
                                                 {1,1,0,0,0,0,0,0},
                                                 {1,2,0,0,0,0,0,0},
                                                 {2,1,2,0,0,0,0,0},
                                                 {2,2,2,0,0,0,0,0},
                                                 {3,1,2,2,0,0,0,0},
                                                 {3,1,2,3,0,0,0,0},
                                                 {3,2,3,2,0,0,0,0},
                                                 {3,2,3,3,0,0,0,0},
                                                 {3,3,3,3,0,0,0,0},
                                                 {4,2,3,3,2,0,0,0},
                                                 {4,2,3,3,3,0,0,0},
                                                 {4,3,3,3,3,0,0,0},
                                                 {5,2,3,3,3,2,0,0},
                                                 {5,2,3,4,3,2,0,0},
                                                 {5,3,3,3,3,3,0,0},
                                                 {5,3,3,4,3,3,0,0},
                                                 {5,2,4,5,4,2,0,0},
                                                 {5,3,4,4,4,3,0,0},
                                                 {5,3,4,5,4,3,0,0},
                                                 {6,3,3,4,4,3,3,0},
                                                 {5,3,5,5,5,3,0,0},
                                                 {5,3,5,6,5,3,0,0},
                                                 {7,2,3,4,5,4,3,2},
                                                 {7,3,3,4,4,4,3,3},
                                                 {7,3,3,4,5,4,3,3},
                                                 {6,3,5,5,5,5,3,0},
                                                 {6,3,5,5,5,5,4,0},
                                                 {6,4,5,5,5,5,4,0},
                                                 {6,4,5,6,5,5,4,0},
                                                 {6,4,5,6,6,5,4,0}
                                             };

        /// <summary>
        /// Standard background color.
        /// </summary>
        internal static readonly Color DefaultBackgroundColor = Color.Khaki;

        /// <summary>
        /// Standard field color.
        /// </summary>
        internal static readonly Color DefaultFieldColor = Color.Maroon;

        /// <summary>
        /// Standard field shade color.
        /// </summary>
        internal static readonly Color DefaultFieldShadeColor = Color.SandyBrown;

        /// <summary>
        /// Standard bean color.
        /// </summary>
        internal static readonly Color DefaultBeanColor = Color.OliveDrab;

        /// <summary>
        /// Standard bean shade color.
        /// </summary>
        internal static readonly Color DefaultBeanShadeColor = Color.GreenYellow;

        /// <summary>
        /// Standard color for move display by mouse move over
        /// field (left).
        /// </summary>
        internal static readonly Color DefaultMoveDisplayPlayerColor = Color.DarkCyan;

        /// <summary>
        /// Standard shade color for move display by mouse move over
        /// field (left).
        /// </summary>
        internal static readonly Color DefaultMoveDisplayPlayerShadeColor = Color.PaleGreen;

        /// <summary>
        /// Standard color for move display by mouse move over
        /// field (right).
        /// </summary>
        internal static readonly Color DefaultMoveDisplayComputerColor = Color.Crimson;

        /// <summary>
        /// Standard shade color for move display by mouse move over
        /// field (right).
        /// </summary>
        internal static readonly Color DefaultMoveDisplayComputerShadeColor = Color.DarkOrange;

        /// <summary>
        /// Standard color for move proposal.
        /// </summary>
        internal static readonly Color DefaultProposalColor = Color.DarkMagenta;

        /// <summary>
        /// Standard shade color for move proposal.
        /// </summary>
        internal static readonly Color DefaultProposalShadeColor = Color.HotPink;

        /// <summary>
        /// Standard text color.
        /// </summary>
        internal static readonly Color DefaultTextColor = Color.DarkOliveGreen;

        #endregion

        #region Fields

        /// <summary>
        /// Current position of game.
        /// </summary>
        static KalahaPosition _currentPosition = null;

        /// <summary>
        /// Game form.
        /// </summary>
        static KalahaWindow _mainForm = null;

        /// <summary>
        /// Regions, that is 14 ellipses.
        /// </summary>
        static Region[] _regions = new Region[14];

        /// <summary>
        /// Horizontal size of one hole.
        /// </summary>
        static float _xx = 0;

        /// <summary>
        /// Vertical size of one hole.
        /// </summary>
        static float _yy = 0;

        /// <summary>
        /// For working fields.
        /// </summary>
        static int[] _field = null;

        /// <summary>
        /// For holding coordination of fields.
        /// </summary>
        static int[,] _xy = new int[14, 4];

        /// <summary>
        /// For holding old fields.
        /// </summary>
        static List<OldFieldInfo> _old = null;

        /// <summary>
        /// Temp only for 'View old fields' opportunity.
        /// </summary>
        static List<OldFieldInfo> _oldOld = null;

        /// <summary>
        /// For holding horizontal coordinations of bean drawing.
        /// </summary>
        static int[] _x = new int[60];

        /// <summary>
        /// For holding vertical coordinations of bean drawing.
        /// </summary>
        static int[] _y = new int[60];

        /// <summary>
        /// For holding horizontal bean size.
        /// </summary>
        static int _xBean = 0;

        /// <summary>
        /// For holding vertical bean size.
        /// </summary>
        static int _yBean = 0;

        /// <summary>
        /// For ever new game.
        /// </summary>
        static bool _new = true;

        /// <summary>
        /// For changes or not changes game starting;
        /// </summary>
        static bool _whoBegins = true;

        /// <summary>
        /// Own class for controling region animation.
        /// </summary>
        static CurrentField _reg = null;

        /// <summary>
        /// Proposed field by move using.
        /// </summary>
        static int _proposeField = -1;

        /// <summary>
        /// Timer for Computer calculation time (delay).
        /// </summary>
        static Timer _computerTimer = null;

        /// <summary>
        /// All games won by Player.
        /// </summary>
        static int _gamesWonPlayer = 0;

        /// <summary>
        /// All games won by Computer.
        /// </summary>
        static int _gamesWonComputer = 0;

        /// <summary>
        /// Indicates first move for pane last moves.
        /// </summary>
        static bool _firstMovePlayer = true;

        /// <summary>
        /// True while a player move is shown, so a click meanwhile makes no second move.
        /// </summary>
        static bool _moving = false;

        #endregion

        #region Property's

        /// <summary>
        /// Level from settings to search for Computer best moves
        /// </summary>
        internal static int Level
        {
            get
            {
                switch (Properties.Settings.Default.Level)
                {
                    case 0:
                        return 1; //Very bad
                    case 1:
                        return 1; //Bad
                    case 2:                        
                        return 3; //Middle
                    case 3:                        
                        // The settings level maps to a search depth, and the two lowest levels
                        // share depth 1. Unknown values fall back to 1.
                        return 12; //Excellent
                    default:
                        return 1;
                }
            }
        }

        /// <summary>
        /// Returns either old oldfields or oldfields for display oldfields window.
        /// </summary>
        internal static List<OldFieldInfo> OldFields
        {
            get
            {
                // The previous game's history is returned until the first move of a new game
                // clears it.
                if (_oldOld != null)
                    return _oldOld;
                else
                    return _old;
            }
        }

        /// <summary>
        /// All games won by Player.
        /// </summary>
        internal static int GamesWonPlayer
        {
            get
            {
                return _gamesWonPlayer;
            }
        }

        /// <summary>
        /// All games won by Computer.
        /// </summary>
        internal static int GamesWonComputer
        {
            get
            {
                return _gamesWonComputer;
            }
        }

        #endregion

        /// <summary>
        /// Initializes main form.
        /// </summary>
        /// <param name="mainForm">Main window.</param>
        internal static void Initialize(KalahaWindow mainForm)
        {
            _mainForm = mainForm;

            _mainForm.menShowMoves.Checked = Properties.Settings.Default.DisplayMoveInfo;
            _mainForm.menShowNumber.Checked = Properties.Settings.Default.ShowNumber;
            _computerTimer = new Timer();
            _computerTimer.Tick += new EventHandler(ComputerTimer_Tick);
            // Set the current position to the start position of a game.
            _currentPosition = new KalahaPosition();
            _field = _currentPosition.Board;
            _currentPosition.PerformMove += new KalahaPosition.PerformMoveEvent(CurrentPosition_PerformMove);
            _old = new List<OldFieldInfo>();
            _reg = new CurrentField();
            ResizePlace();
            NewGame();
        }

        /// <summary>
        /// As place was resize regenerate all visual properies.
        /// </summary>
        internal static void ResizePlace()
        {
            int x, y;
            float x0, y0, xy, yy, z, yh;
            int i, j, xk, yk;

            // The form's auto-scaling resizes the place inside InitializeComponent, before
            // Initialize has set the form; Initialize calls this again.
            if (_mainForm == null) return;
            x = _mainForm.bdbPlace.ClientSize.Width;
            y = _mainForm.bdbPlace.ClientSize.Height;

            // to draw ellipses
            _xx = ((float)x) / 18;
            _yy = ((float)y) / 9;
            // The client area is divided into an 18 x 9 grid of units. For a 900 x 450 area, _xx =
            // 50 and _yy = 50, so the first lower hole centre is at x = 162.5, the lower row at y
            // = 375, the upper row at y = 75 and both stores at y = 225.
            x0 = _xx * 3.25f; // coordinates, for first upper left begin hole
            y0 = _yy * 1.5f; // coordinates, for first ...
            xy = _yy * 4.5f; // coordinates, for first ...
            yy = _yy * 7.5f; // coordinates, for first ...
            z = _xx / 3; // aperture for horizontal distance
            yh = _xx * 2; // distance between axcis x holes

            j = 12;
            // Bean size follows the grid. For _xx = 50 and _yy = 50 a bean is 6 x 7 pixels,
            // because 6.25 rounds to 6 and 6.67 rounds to 7.
            _xBean = Convert.ToInt32(_xx / 8);
            _yBean = Convert.ToInt32(_yy / 7.5);

            // from 0 to 13 = 14 regions for holes
            _xy[13, 0] = Convert.ToInt32(_xx * 1.5);
            _xy[13, 1] = (int)xy;
            _xy[6, 0] = Convert.ToInt32(_xx * 16.5);
            _xy[6, 1] = (int)xy;
            // Holes 0 to 5 run left to right along the bottom row. Holes 7 to 12 take the same x
            // values in reverse (j counts down from 12), so increasing indices go round the board
            // in one direction. With _xx = 50 the spacing is 100 + 16.67 per hole, so hole 0 is at
            // x 162 and hole 5 at x 745.
            for (i = 0; i <= 5; i++)
            {
                xy = (yh + z) * i + x0;
                _xy[i, 0] = (int)xy;
                _xy[i, 1] = (int)yy;
                _xy[j, 0] = (int)xy;
                _xy[i + 7, 1] = (int)y0;
                j--;
            }
            for (j = 0; j <= 13; j++)
            {
                _xy[j, 2] = (int)(_xy[j, 0] / 3.3);
                _xy[j, 3] = (int)(_xy[j, 1] / 3.3);
            }
            // The vertical radius grows by 20 % only after all centres are placed, so ellipses
            // become taller without moving. GetFieldRect uses this enlarged _yy; for _yy = 50 the
            // radius becomes 60.
            _yy = _yy * 1.2f;
            for (j = 0; j <= 13; j++)
            {
                xk = _xy[j, 0];
                yk = _xy[j, 1];
                GraphicsPath g = new GraphicsPath();
                g.AddEllipse(xk - _xx, yk - _yy, _xx * 2, _yy * 2);
                if (_regions[j] != null)
                    _regions[j].Dispose();
                _regions[j] = new Region(g);
                g.Dispose();
            }
            DisplayMoveInfo();
        }

        /// <summary>
        /// Start new game.
        /// </summary>
        internal static void NewGame()
        {
            int i;

            // The finished game's history is kept in _oldOld so the history window can still show
            // it. AddOldMove clears it on the first real move of the new game.
            if (_old.Count != 0) _oldOld = new List<OldFieldInfo>(_old);
            _old.Clear();
            for (i = 0; i < _field.Length; i++)
                _field[i] = ((i == 6 || i == 13) ? 0 : Properties.Settings.Default.BeansCount);
            // "Start" is added with firstMove false, so the previous game's history survives until
            // someone actually moves. Undo never removes this entry.
            AddOldMove("Start", false);
            switch ((MoveTag)Properties.Settings.Default.GameStart)
            {
                // Alternating starts only from the second game onward; _new is cleared below after
                // the first call.
                case MoveTag.InTurn:
                    if (!_new)
                        _whoBegins = !_whoBegins;
                    break;
                case MoveTag.Player:
                    _whoBegins = true;
                    break;
                case MoveTag.Computer:
                    _whoBegins = false;
                    break;
            }
            _currentPosition.Turn = _whoBegins;
            if (_whoBegins)
            {
                DisplayMoveInfo("Spieler ist am Zug.");
            }
            else
            {
                // MoveMarking is in tenths of a second, so 5 gives a 500 ms delay before the
                // computer moves. Timer.Interval rejects values of zero or below.
                _computerTimer.Interval = Properties.Settings.Default.MoveMarking * 100;
                _computerTimer.Start();
            }
            _new = false;
            _firstMovePlayer = true;
            _mainForm.bdbPlace.Invalidate();
            SetMenu();
        }

        /// <summary>
        /// Paints in main place.
        /// </summary>
        /// <param name="e"></param>
        internal static void DoPaint(PaintEventArgs e)
        {
            int i;
            bool showNumber;
            Rectangle rect;
            Color fieldColor;
            Color fieldShadeColor;
            LinearGradientBrush brush;

            using (SolidBrush background = new SolidBrush(Properties.Settings.Default.ColorBackground))
                e.Graphics.FillRectangle(background, e.ClipRectangle); //fill window -> background
            showNumber = Properties.Settings.Default.ShowNumber;

            for (i = 0; i < _regions.Length; i++)
            {
                rect = Rectangle.Round(_regions[i].GetBounds(e.Graphics));
                fieldColor = Properties.Settings.Default.ColorField;
                fieldShadeColor = Properties.Settings.Default.ColorFieldShade;

                // The checks below overwrite one another in order: end-of-move hover, then move
                // animation, then proposal. A proposed hole therefore always shows the proposal
                // colours.
                if (_reg.IsMarkMoveEnd && i == _reg.To)
                {
                    switch (_reg.MoveTag)
                    {
                        case MoveTag.Player:
                            fieldColor = Properties.Settings.Default.ColorMoveDisplayPlayer;
                            fieldShadeColor = Properties.Settings.Default.ColorMoveDisplayPlayerShade;
                            break;
                        case MoveTag.Computer:
                            fieldColor = Properties.Settings.Default.ColorMoveDisplayComputer;
                            fieldShadeColor = Properties.Settings.Default.ColorMoveDisplayComputerShade;
                            break;
                        default:
                            break;
                    }
                }

                if (_reg.MarkMoves)
                {
                    if (i == _reg.From || i == _reg.To)
                    {
                        switch (_reg.MoveTag)
                        {
                            case MoveTag.Player:
                                fieldColor = Properties.Settings.Default.ColorMoveDisplayPlayer;
                                fieldShadeColor = Properties.Settings.Default.ColorMoveDisplayPlayerShade;
                                break;
                            case MoveTag.Computer:
                                fieldColor = Properties.Settings.Default.ColorMoveDisplayComputer;
                                fieldShadeColor = Properties.Settings.Default.ColorMoveDisplayComputerShade;
                                break;
                            default:
                                break;
                        }
                    }
                }

                if (i == FN._proposeField)
                {
                    fieldColor = Properties.Settings.Default.ColorProposal;
                    fieldShadeColor = Properties.Settings.Default.ColorProposalShade;
                }

                brush = new LinearGradientBrush(
                        rect, fieldColor, fieldShadeColor, LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRegion(brush, _regions[i]);
                brush.Dispose();

                DrawBeans(e.Graphics, _field[i], _xy[i, 0], _xy[i, 1], showNumber);
            }
        }


        /// <summary>
        /// Helps to draw beans.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="beansCount">Beans count to display.</param>
        /// <param name="x">Horizontal center of painting coordination.</param>
        /// <param name="y">Vertical center of painting coordination.</param>
        /// <param name="showNumbers">Indicates show numbers or only beans.</param>
        internal static void DrawBeans(Graphics g, int beansCount, int x, int y,
                                    bool showNumbers)
        {
            DrawBeans(g, beansCount, x, y, showNumbers,
                    Properties.Settings.Default.ColorBean,
                    Properties.Settings.Default.ColorBeanShade);
        }


        /// <summary>
        /// Helps to draw beans.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="beansCount">Beans count to display.</param>
        /// <param name="x">Horizontal center of painting coordination.</param>
        /// <param name="y">Vertical center of painting coordination.</param>
        /// <param name="showNumbers">Indicates show numbers or only beans.</param>
        /// <param name="bean">Bean color.</param>
        /// <param name="beanShade">Bean shade color.</param>
        internal static void DrawBeans(Graphics g, int beansCount, int x, int y,
                                    bool showNumbers, Color bean, Color beanShade)
        {
            // A zero or negative count draws no beans. The allocation table has 30 rows, so beans
            // are drawn in stacked piles of at most 30, each pile shifted by a few pixels.
            if (beansCount >= 1 && beansCount <= 30)
            {
                DrawBean(g, beansCount, x, y, bean, beanShade);
            }
            else if (beansCount >= 31 && beansCount <= 60)
            {
                DrawBean(g, 30, x + 2, y + 2, bean, beanShade);
                DrawBean(g, beansCount - 30, x - 2, y - 2, bean, beanShade);
            }
            else if (beansCount >= 61)
            {
                DrawBean(g, 30, x + 4, y + 4, bean, beanShade);
                DrawBean(g, 30, x - 2, y - 2, bean, beanShade);
                DrawBean(g, beansCount - 60, x - 4, y - 4, bean, beanShade);
            }
            // The number circle appears only from 3 beans upward.
            if (showNumbers && beansCount > 2)
            {
                DrawNumber(g, FN._mainForm.bdbPlace.Font, x, y, beansCount.ToString());
            }
        }

        /// <summary>
        /// Helps to draw text circles.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="x">Circle horizontal center of painting coordination.</param>
        /// <param name="y">Circle vertical center of painting coordination.</param>
        /// <param name="text">Text.</param>
        internal static void DrawNumber(Graphics g, Font font,
                                    int x, int y, string text)
        {
            DrawNumber(g, font, x, y, text,
                    Properties.Settings.Default.ColorBeanShade,
                    Properties.Settings.Default.ColorBean,
                    Properties.Settings.Default.ColorText);
        }

        /// <summary>
        /// Helps to draw text circles.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="x">Circle horizontal center of painting coordination.</param>
        /// <param name="y">Circle vertical center of painting coordination.</param>
        /// <param name="text">Text.</param>
        /// <param name="textColor">text color.</param>
        /// <param name="beanShade">Bean shade color.</param>
        /// <param name="bean">Bean color.</param>
        internal static void DrawNumber(Graphics g, Font font,
                                    int x, int y, string text,
                                    Color beanShade, Color bean,
                                    Color textColor)
        {
            const int OFFSET = 23;

            // The number circle is 23 pixels wide and centred on the hole; OFFSET / 2 is 11 by
            // integer division.
            Rectangle rect = new Rectangle(x - OFFSET / 2, y - OFFSET / 2, OFFSET, OFFSET);
            using (SolidBrush brush = new SolidBrush(beanShade))
                g.FillEllipse(brush, rect);
            using (Pen pen = new Pen(bean))
                g.DrawEllipse(pen, rect);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = sf.LineAlignment = StringAlignment.Center;
                using (SolidBrush brush = new SolidBrush(textColor))
                    g.DrawString(text, font,
                        brush, rect, sf);
            }
        }

        /// <summary>
        /// Helps to draw beans.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="beansCount">Beans count to display.</param>
        /// <param name="x">Horizontal center of painting coordination.</param>
        /// <param name="y">Vertical center of painting coordination.</param>
        /// <param name="bean">Bean color.</param>
        /// <param name="beanShade">Bean shade color.</param>
        internal static void DrawBean(
                        Graphics g, int beansCount, int x, int y,
                        Color bean, Color beanShade)
        {
            int i, j, k, n, beanCount, x1, y1, x2, y2;
            LinearGradientBrush brush;
            Rectangle rect;

            // Row count - 1 of _beanAllocation describes count beans. Column 0 is the number of
            // bean columns, and the following entries give the beans per column, which add up to
            // count. For 5 beans the row {3,1,2,2} gives three columns of 1, 2 and 2.
            beanCount = beansCount - 1;
            i = _beanAllocation[beanCount, 0];
            // Columns start left of the centre by half their total width, so the group is roughly
            // centred on (x, y). Each column is likewise shifted up by its own height.
            x1 = x - _xBean * i - (_xBean * 2);
            for (j = 1; j <= i; j++)
            {
                k = _beanAllocation[beanCount, j];
                x2 = x1 + _xBean * j * 2;
                y1 = y - (_yBean * k) - (_yBean * 2);
                for (n = 1; n <= k; n++)
                {
                    y2 = y1 + (_yBean * n * 2);
                    rect = new Rectangle(x2, y2, _xBean * 2, _yBean * 2);
                    brush = new LinearGradientBrush(
                        rect,
                        beanShade, bean,
                        LinearGradientMode.ForwardDiagonal);
                    g.FillEllipse(brush, rect);
                    brush.Dispose();
                }
            }
        }


        /// <summary>
        /// Draw field helper function (single).
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="rect">Rectangle, that display drawing, area.</param>
        internal static void DrawField(Graphics g, Rectangle rect)
        {
            DrawField(g, rect, Properties.Settings.Default.ColorField,
                    Properties.Settings.Default.ColorFieldShade);
        }

        /// <summary>
        /// Draw field helper function.
        /// </summary>
        /// <param name="g">Graphics.</param>
        /// <param name="rect">Rectangle, that display drawing, area.</param>
        /// <param name="field">Bean color.</param>
        /// <param name="fieldShade">Bean shade color.</param>
        internal static void DrawField(Graphics g, Rectangle rect,
                                        Color field, Color fieldShade)
        {
            LinearGradientBrush brush;

            brush = new LinearGradientBrush(
                        rect, field, fieldShade, LinearGradientMode.ForwardDiagonal);
            g.FillEllipse(brush, rect);
            brush.Dispose();
        }

        /// <summary>
        /// Set the who begins menu entry state.
        /// </summary>
        internal static void SetWhoMoves()
        {
            _mainForm.menGameStartSwap.Checked =
                        (Properties.Settings.Default.GameStart == (int)MoveTag.InTurn);
            _mainForm.menPlayerStartAlways.Checked =
                        (Properties.Settings.Default.GameStart == (int)MoveTag.Player);
            _mainForm.menComputerStartAlways.Checked =
                        (Properties.Settings.Default.GameStart == (int)MoveTag.Computer);
        }

        /// <summary>
        /// Helps do form load function.
        /// </summary>
        internal static void DoLoad()
        {
            if (Properties.Settings.Default.SaveWinRectangle)
            {
                Rectangle rect = Properties.Settings.Default.WinRectangle;
                Rectangle scr = Screen.PrimaryScreen.Bounds;
                // The saved rectangle is clamped to the primary screen. It is shifted back on
                // screen when it fits, and shrunk to the screen size when it is wider or taller
                // than the screen.
                if (rect.X <= 0) rect.X = 0;
                if (rect.Y <= 0) rect.Y = 0;

                if (rect.Right > scr.Width)
                {
                    if (rect.Width < scr.Width)
                        rect.X = scr.Width - rect.Width;
                    else
                        rect.Width = scr.Width;
                }

                if (rect.Bottom > scr.Height)
                {
                    if (rect.Height < scr.Height)
                        rect.Y = scr.Height - rect.Height;
                    else
                        rect.Height = scr.Height;
                }

                FN._mainForm.Bounds = rect;
            }
            SetWhoMoves();
        }


        /// <summary>
        /// Helps do form closing function.
        /// </summary>
        internal static void FormClosing()
        {
            if (Properties.Settings.Default.SaveWinRectangle)
                Properties.Settings.Default.WinRectangle = _mainForm.Bounds;
            Properties.Settings.Default.Save();
        }
        
        /// <summary>
        /// Starts new game befor end.
        /// </summary>
        internal static void New()
        {
            GameOver();
            SetMenu();
        }

        /// <summary>
        /// Terminates a Game.
        /// </summary>
        internal static void Terminate()
        {
            if (MessageBox.Show(_mainForm,
                    "Wollen Sie das Spiel wirklich abbrechen?",
                    _mainForm.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                NewGame();
            SetMenu();
        }

        /// <summary>
        /// Changes game starting.
        /// </summary>
        internal static void GameStartSwap()
        {
            Properties.Settings.Default.GameStart = (int)MoveTag.InTurn;
            SetWhoMoves();
            SetMenu();
        }

        /// <summary>
        /// Changes first player move.
        /// </summary>
        internal static void PlayerStartAlways()
        {
            Properties.Settings.Default.GameStart = (int)MoveTag.Player;
            SetWhoMoves();
            SetMenu();
        }

        /// <summary>
        /// Changes first computer move.
        /// </summary>
        internal static void ComputerStartAlways()
        {
            Properties.Settings.Default.GameStart = (int)MoveTag.Computer;
            SetWhoMoves();
            SetMenu();
        }

        /// <summary>
        /// Searches for move proposal.
        /// </summary>
        internal static void MovePropose()
        {
            // The search runs on a copy, so it cannot disturb the game in progress. Turn is forced
            // to true so the best move is sought for the player.
            KalahaPosition position = (KalahaPosition)FN._currentPosition.Copy();
            position.Turn = true;
            FN._mainForm.Cursor = Cursors.WaitCursor;
			// Menus are disabled during the blocking search, and the wait cursor is shown.
			FN.SetMenu(true);
            KalahaMove move = position.GetBestMove(Level);
            FN._proposeField = move.FromHole;
            _mainForm.bdbPlace.Invalidate(FN.GetFieldRect(FN._proposeField));
            _mainForm.bdbPlace.Update();
			FN.SetMenu(false);
            FN._mainForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Do undo move.
        /// </summary>
        internal static void MoveUndo()
        {
            // The Start entry at index 0 is never removed, so undo with only that entry does
            // nothing.
            if (FN._old.Count > 1)
            {
                // Entries are removed from the end back to and including the newest one marked
                // FirstMove. The board is restored to the entry just before it. For Start,
                // Spieler(first), Spieler, Computer, three entries go and the board returns to
                // Start.
                while (FN._old.Count > 1)
                {
                    int i = FN._old.Count - 1;
                    OldFieldInfo temp = FN._old[i - 1];
					// Values are copied element by element into _field rather than replacing the
					// array, so everything holding that array sees the restored board.
					for (int j = 0; j < temp.Fields.Length; j++)
						FN._field[j] = temp.Fields[j];
                    bool moveBegin = FN._old[i].FirstMove;
                    FN._old.RemoveAt(i);
                    if (moveBegin)
                        break;
                }
                _mainForm.bdbPlace.Invalidate();
                SetMenu();
            }
        } 

        /// <summary>
        /// Changes sides when allowed.
        /// </summary>
        internal static void Swap()
        {
            if (FN._old.Count != 0)
            {
                for (int i = 0; i <= 6; i++)
                {
                    int temp = FN._field[i];
                    FN._field[i] = FN._field[i + 7];
                    FN._field[i + 7] = temp;
                }
                // The swap is recorded with FirstMove true. This clears the kept previous-game
                // history, and a later undo stops at this entry.
                AddOldMove("Seitenwechsel", true);
                _mainForm.bdbPlace.Invalidate();
				FN.SetMenu();
            }
        }

        /// <summary>
        /// Displays or hides move information.
        /// </summary>
        internal static void ShowMoves()
        {
            FN._mainForm.menShowMoves.Checked =
            Properties.Settings.Default.DisplayMoveInfo = !Properties.Settings.Default.DisplayMoveInfo;
            if (Properties.Settings.Default.DisplayMoveInfo)
                DisplayMoveInfo();
            else HideMoveInfo();
            _mainForm.bdbPlace.Invalidate();
        }


        /// <summary>
        /// Displays or hides numbers in holes.
        /// </summary>
        internal static void ShowNumber()
        {
            FN._mainForm.menShowNumber.Checked =
                Properties.Settings.Default.ShowNumber = !Properties.Settings.Default.ShowNumber;
            _mainForm.bdbPlace.Invalidate();
        }

        /// <summary>
        /// Game is over, if no move possible.
        /// </summary>
        internal static void GameOver()
        {
            int player, computer;
            StringBuilder sb;

            HideMoveInfo();
            FN._mainForm.Cursor = Cursors.Default;
            // Hole 6 is the player's store and hole 13 the computer's store.
            player = FN._field[6]; // Spieler
            computer = FN._field[13]; // Computer

            sb = new StringBuilder();
            if (player == computer)
            {
                sb.Append("Unentschieden.");
            }
            else
            {
                if (player > computer)
                {
                    // Only a strict win counts in the tally; a draw changes neither counter.
                    _gamesWonPlayer++;
                    sb.Append("Spieler");
                }
                else
                {
                    _gamesWonComputer++;
                    sb.Append("Computer");
                }
                sb.Append(" hat gewonnen.");
            }
            _mainForm.stlInfo.Text = sb.ToString();

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendFormat("Spieler '{0}' Punkt(e) / Computer '{1}' Punkt(e)", player, computer);

            sb.AppendLine();
            sb.AppendLine();
            sb.Append("Möchten Sie noch ein Spiel?");
            // Button2 ("No") is the default. Answering No closes the main window, and answering
            // Yes starts a new game.
            if (MessageBox.Show(_mainForm,
                    sb.ToString(),
                    FN._mainForm.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
				FN._mainForm.Close();
            }
            else
            {
                NewGame();
				FN._mainForm.stlInfo.Text = "Bereit";
            }
        }

        /// <summary>
        /// Gets field rectangle by index.
        /// </summary>
        /// <param name="index">Index in fields.</param>
        /// <returns></returns>
        internal static Rectangle GetFieldRect(int index)
        {
            int x, y;
            x = FN._xy[index, 0];
            y = FN._xy[index, 1];

            return new Rectangle(
                x - (int)FN._xx, y - (int)FN._yy, (int)FN._xx * 2, (int)FN._yy * 2);
        }

        /// <summary>
        /// Add beans to fields after font on right hand.
        /// </summary>
        /// <param name="index">Stone is in.</param>
        /// <returns></returns>
        internal static int AddField(int index)
        {
            return AddField(index, FN._field[index]);
        }

        /// <summary>
        /// Add beans to fields after font on right hand.
        /// </summary>
        /// <param name="index">Stone is in.</param>
        /// <param name="count">How ofen fields to add.</param>
        /// <returns></returns>
        internal static int AddField(int index, int count)
        {
            // The index wraps past 13 as often as needed. Index 10 with 5 beans gives 15 - 14 = 1.
            return (index + count) % 14;
        }


        #region Helper functions for MainForm events

        /// <summary>
        /// Move with mouse on field.
        /// </summary>
        /// <param name="e">Mouse event args.</param>
        internal static void MouseUp(MouseEventArgs e)
        {
            if (_currentPosition.Turn && !_moving)
            {
                // Only holes 0 to 5 on the player's row respond to a click, and only on the
                // player's turn, when no move is being shown.
                for (int i = 0; i < 6; i++)
                {
                    if (FN._regions[i].IsVisible(e.Location))
                    {
                        FN._mainForm.Cursor = Cursors.WaitCursor;
                        // Any displayed proposal is cleared before the move, since the board is
                        // about to change.
                        if (_proposeField != -1)
                        {
                            _mainForm.bdbPlace.Invalidate(GetFieldRect(_proposeField));
                            _proposeField = -1;
                        }
						FN.SetMenu(true);
                        FN._moving = true;
                        FN._currentPosition.MakeMove(i);                       
                        FN._moving = false;
                        FN._mainForm.tslPlayerCount.Text = FN._field[6].ToString();
						FN.SetMenu(false);
                        // The first entry of a player's turn is marked FirstMove, so undo rolls
                        // back the whole chain of moves in that turn. Extra moves in the same turn
                        // are added as not first.
                        AddOldMove("Spieler", FN._firstMovePlayer);
                        // When the game ends, GameOver shows its dialog, and the handler returns
                        // before the cursor is reset here.
                        if (_currentPosition.GameOver())
                        {
                            FN.GameOver();
                            return;
                        }
                        // When the turn passed to the computer, the next player move is again the
                        // first of a turn, and the computer is started after the configured delay.
                        if (!FN._currentPosition.Turn)
                        {
                            FN._firstMovePlayer = true;
                            HideMoveInfo();
                            FN._computerTimer.Interval = Properties.Settings.Default.MoveMarking * 100;
                            FN._computerTimer.Start();
                        }
                        else
                        {
                            FN._firstMovePlayer = false;
                        }
						FN._mainForm.Cursor = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Mouse over field showing of possible moves.
        /// </summary>
        /// <param name="e">Mouse event arguments.</param>
        internal static void MouseMove(MouseEventArgs e)
        {
            int index;

            if (_currentPosition.Turn &&
                _reg.MarkMoves == false)
            {
                // Hover previews cover holes 0 to 12 except store 6, so the computer's holes can
                // also be previewed. Store 13 is outside the loop bound.
                for (index = 0; index < 13; index++)
                {
                    if (index != 6) //no Player field
                    {
                        if (FN._regions[index].IsVisible(e.Location))
                        {
                            // The previously highlighted target is repainted before a new hover
                            // replaces it, so no stale highlight remains.
                            if (FN._reg.Active && index != FN._reg.From && _reg.To != -1)
                            {
                                _mainForm.bdbPlace.Invalidate(GetFieldRect(_reg.To));
                                FN._reg.Active = false;
                            }

                            FN._reg.Active = true;
                            FN._reg.From = index;
                            FN._reg.To = AddField(index);
                            FN._reg.MoveTag = (index < 6 ? MoveTag.Player : MoveTag.Computer);
							FN._mainForm.bdbPlace.Invalidate(GetFieldRect(FN._reg.To));
							FN._mainForm.bdbPlace.Update();
                            // Returning here skips MouseLeave, so the highlight stays while the
                            // pointer is over a hole.
                            return;
                        }
                    }
                }
                // A pointer outside every hole clears the hover highlight.
                MouseLeave();
            }
        }

        /// <summary>
        /// Mouse was leave form.
        /// </summary>
        internal static void MouseLeave()
        {
            // A hover with a target is cleared and repainted only once; later calls find Active
            // false and do nothing.
            if (FN._reg.Active && FN._reg.To != -1)
            {
				FN._mainForm.bdbPlace.Invalidate(FN.GetFieldRect(FN._reg.To));
                FN._reg.Active = false;
                FN._reg.From = -1;
                FN._reg.To = -1;
				FN._mainForm.bdbPlace.Update();
            }
        }

        #endregion
        #region Component events

        
        /// <summary>
        /// A move step was performed.
        /// </summary>
        /// <param name="sender">Whos calls.</param>
        /// <param name="e">Argumrnts.</param>
        internal static void CurrentPosition_PerformMove(object sender, MoveEventArgs e)
        {
            // A move event repaints any proposed hole, so the proposal colour is drawn afresh
            // while the move runs.
            if (_proposeField != -1)
            {
                _mainForm.bdbPlace.Invalidate(GetFieldRect(_proposeField));
            }

            // The hover highlight is dropped so it does not mix with the move animation.
            MouseLeave();
            // On the End event both ends of the animated move are repainted and the marking is
            // reset to no hole.
            if (e.Kind == MoveEventKind.End)
            {
                if (_reg.From != -1)
                {
                    _mainForm.bdbPlace.Invalidate(GetFieldRect(_reg.From));
                }
                _mainForm.bdbPlace.Invalidate(GetFieldRect(_reg.To));
                _reg.MarkMoves = false;
                _reg.From = -1;
                _reg.To = -1;
            }
            else
            {
                _reg.Active = false;
                _reg.MarkMoves = true;
                _reg.MoveTag = e.Tag;
                    // Begin records the hole sown from. Every later step first repaints the
                    // previous target, then makes the current hole the new target.
                    if (e.Kind == MoveEventKind.Begin)
                {
                    _reg.From = e.Index;
                    _reg.To = -1;
                }
                else
                {
                    if (_reg.To != -1)
                        _mainForm.bdbPlace.Invalidate(GetFieldRect(_reg.To));
                }
                _reg.To = e.Index;
            }
            _mainForm.bdbPlace.Invalidate(GetFieldRect(e.Index));
            // Update paints the invalidated hole at once, so each sowing step is visible while the
            // move runs synchronously.
            _mainForm.bdbPlace.Update();
        }

        /// <summary>
        /// Timer, to computer move.
        /// </summary>
        /// <param name="sender">Calling.</param>
        /// <param name="e">Arguments.</param>
        internal static void ComputerTimer_Tick(object sender, EventArgs e)
        {
            KalahaMove move;

            // The timer is stopped first so it does not tick again while the computer is thinking
            // or moving.
            _computerTimer.Stop();
            _mainForm.Cursor = Cursors.WaitCursor;
            // The computer keeps moving as long as the turn stays with it, which covers extra
            // moves in one turn.
            while (!_currentPosition.Turn)
            {
                SetMenu(true);
                DisplayMoveInfo("Computer denkt nach ...");
                move = _currentPosition.GetBestMove(Level);
                // With no move found, the loop ends. GameOver runs only if the position reports
                // the game as over, and the menus stay in their moving state.
                if (move == null)
                {
                    if (_currentPosition.GameOver()) GameOver();
                    return;
                }
                else
                {
                    DisplayMoveInfo("Computer zieht.");
                    _currentPosition.MakeMove(move.FromHole);
                    AddOldMove("Computer", false);
                    _mainForm.tslComputerCount.Text = _field[13].ToString();
                    HideMoveInfo();
                }
				SetMenu(false);
                if (_currentPosition.GameOver())
				{
					_mainForm.Cursor = Cursors.Default;
					GameOver();
					return;
				}
            }
            // Reached only when the turn has returned to the player.
            DisplayMoveInfo("Spieler ist am Zug.");
            _mainForm.Cursor = Cursors.Default;
        }

        #endregion

        #region Small helper

        /// <summary>
        /// Draw move info.
        /// </summary>
        internal static void DisplayMoveInfo()
        {
            Point p;

            if (Properties.Settings.Default.DisplayMoveInfo)
            {
                // The info panel is centred over the board, with its vertical position offset by
                // the board's top within the form.
                p = new Point((FN._mainForm.bdbPlace.Width - FN._mainForm.panDisplayMoveInfo.Width) / 2,
                              (FN._mainForm.bdbPlace.Height - FN._mainForm.panDisplayMoveInfo.Height) / 2);
                FN._mainForm.panDisplayMoveInfo.Location = new Point(p.X, p.Y + FN._mainForm.bdbPlace.Top);
                FN._mainForm.panDisplayMoveInfo.Show();
                // DoEvents lets the panel paint before the long, blocking computer search or move.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows moves information.
        /// </summary>
        /// <param name="text"></param>
        internal static void DisplayMoveInfo(string text)
        {
            int w = 0;
            using (Graphics g = FN._mainForm.lblDisplayMoveInfo.CreateGraphics())
                w = (int)g.MeasureString(text, FN._mainForm.lblDisplayMoveInfo.Font).Width;
            // The panel is the measured text width plus 12 pixels of padding.
            FN._mainForm.panDisplayMoveInfo.Width = w + 12;
            FN._mainForm.lblDisplayMoveInfo.Text = FN._mainForm.stlInfo.Text = text;
            DisplayMoveInfo();
        }

        /// <summary>
        /// Hides move information.
        /// </summary>
        internal static void HideMoveInfo()
        {
            // Hidden also when the move info was just switched off.
            FN._mainForm.panDisplayMoveInfo.Hide();
            if (Properties.Settings.Default.DisplayMoveInfo)
            {
                FN._mainForm.stlInfo.Text = "Bereit";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Add old move to list.
        /// </summary>
        /// <param name="text">Which kind of move.</param>
        /// <param name="firstMove">Firts move for player or computer.</param>
        internal static void AddOldMove(string text, bool firstMove)
        {
            FN._old.Add(new OldFieldInfo(text, FN._field, firstMove));
            if (firstMove) FN._oldOld = null;
        }
        #endregion

        /// <summary>
        /// Sets the main forms menu state.
        /// </summary>
        internal static void SetMenu()
        {
            SetMenu(false);
        }

        /// <summary>
        /// Sets the main forms menu state.
        /// </summary>
        /// <param name="move">True, when is moving.</param>
        internal static void SetMenu(bool move)
        {
            // A game counts as started only when there is more than the Start entry.
            bool gameStatus = (FN._old.Count > 1);
            FN._mainForm.menNew.Enabled =
            FN._mainForm.tsbNew.Enabled =
                (move ? false : gameStatus);
            FN._mainForm.menTerminate.Enabled =
            FN._mainForm.tsbTerminate.Enabled =
                (move ? false : gameStatus);
            FN._mainForm.menGameStartSwap.Enabled = !move;
            FN._mainForm.menPlayerStartAlways.Enabled = !move;
            FN._mainForm.menComputerStartAlways.Enabled = !move;
            FN._mainForm.menPropose.Enabled =
            FN._mainForm.tsbPropose.Enabled = !move;
            FN._mainForm.menMoveUndo.Enabled =
            FN._mainForm.tsbMoveUndo.Enabled =
                (move ? false : gameStatus);
            FN._mainForm.menSwap.Enabled =
            FN._mainForm.tsbSwap.Enabled =
                (move ? false : gameStatus);
            FN._mainForm.menShowMoves.Enabled = (move ? false : gameStatus);
            FN._mainForm.menOptions.Enabled = !move;
            // OldFields may still return the previous game's history, so this entry can be enabled
            // before the first move.
            FN._mainForm.menShowOldMoves.Enabled = !(FN.OldFields.Count == 0);
        }
    }
}
