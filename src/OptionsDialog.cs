/*
 * Lets the user edit game options and colors as working copies, and writes them to the application
 * settings only when OK is clicked. The twelve color fields start from the stored settings, while
 * the load handler copies the other settings into the controls and fills both color combo boxes.
 * Picking an element in the first list shows its color in the second list. Choosing a color there,
 * or defining one through the color dialog, writes the matching field by reflection and repaints
 * the previews. Item_Change then enables OK while anything differs from the stored settings, and
 * Reset while any color differs from the FN defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Kalaha.Properties;
using Toolbox;


namespace Kalaha
{
    public partial class OptionsDialog : Form
    {
        #region Variablen
        /// <summary>
        /// Set while code moves the selection of cmbSelectColor itself, so that
        /// cmbSelectColor_SelectedIndexChanged returns at once and neither overwrites a color nor
        /// opens the color dialog for the custom entry at index 0.
        /// </summary>
        bool _updateSelectColor;

        /// <summary>
        /// Working copies of the twelve colors, read from the settings when the dialog object is
        /// built. GetColor and SetColor reach them by name, so each name after its first character
        /// must spell a FieldColors member.
        /// </summary>
        Color _background = Kalaha.Properties.Settings.Default.ColorBackground;
        Color _field = Kalaha.Properties.Settings.Default.ColorField;
        Color _fieldShade = Kalaha.Properties.Settings.Default.ColorFieldShade;
        Color _bean = Kalaha.Properties.Settings.Default.ColorBean;
        Color _beanShade = Kalaha.Properties.Settings.Default.ColorBeanShade;
        Color _moveDisplayPlayer = Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayer;
        Color _moveDisplayPlayerShade = Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayerShade;
        Color _moveDisplayComputer = Kalaha.Properties.Settings.Default.ColorMoveDisplayComputer;
        Color _moveDisplayComputerShade = Kalaha.Properties.Settings.Default.ColorMoveDisplayComputerShade;
        Color _proposal = Kalaha.Properties.Settings.Default.ColorProposal;
        Color _proposalShade = Kalaha.Properties.Settings.Default.ColorProposalShade;
        Color _text = Kalaha.Properties.Settings.Default.ColorText; 

        #endregion
        #region ctor
        /// <summary>
        /// The color fields above are already initialized when this runs, because field
        /// initializers run before the constructor body.
        /// </summary>
        public OptionsDialog()
        {
            InitializeComponent();
        } 
        #endregion

        #region private functions
        /// <summary>
        /// Holt die Farbe.
        /// </summary>
        Color GetColor(FieldColors fieldColor)
        {
            // The lookup includes every non-public instance field of the form, designer controls
            // and the flag among them, so only the name test below picks out a color field.
            System.Reflection.FieldInfo[] fieldInfos = this.GetType().GetFields(
                System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance);

            // Compares the field name from its second character with the enum name, ignoring case,
            // over the enum name's length. For FieldColors.Bean that is "bean" against "_bean".
            // The first field in GetFields order that passes is returned.
            foreach (System.Reflection.FieldInfo info in fieldInfos)
                if (String.Compare(info.Name, 1, fieldColor.ToString(), 0, fieldColor.ToString().Length, true) == 0)
                    return (Color)info.GetValue(this);
            // Reached when no field name passes the test; callers then paint or compare with an
            // empty color.
            return Color.Empty;
        }

        /// <summary>
        /// Setzt die Farbe
        /// </summary>
        void SetColor(FieldColors fieldColor, Color color)
        {
            // Background is handled apart because the preview panel and the four draw boxes show
            // it as their BackColor and must change together with the field.
            if (fieldColor == FieldColors.Background)
            {
                _background = panColors.BackColor = bdbProposal.BackColor = bdbColorMoveDisplayComputer.BackColor = bdbMoveDisplayPlayer.BackColor = bdbField.BackColor = color;
                return;
            }

            // Uses the same name test as GetColor, so both methods resolve a FieldColors value to
            // the same field.
            System.Reflection.FieldInfo[] fieldInfos = this.GetType().GetFields(
                System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance);

            foreach (System.Reflection.FieldInfo info in fieldInfos)
                if (String.Compare(info.Name, 1, fieldColor.ToString(), 0, fieldColor.ToString().Length, true) == 0)
                {
                    info.SetValue(this, color);
                    return;
                }
        } 
        #endregion

        #region Events

        /// <summary>
        /// Copies the stored settings into the controls and builds both color lists. Setting these
        /// values raises the CheckedChanged, ValueChanged and ItemsChecked handlers wired in the
        /// designer, so Item_Change runs during loading.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Spiel 
            brgGameStart.SelectedIndex = Kalaha.Properties.Settings.Default.GameStart;
            ckbMarkMoveEnd.Checked = Kalaha.Properties.Settings.Default.MarkMoveEnd;
            ckbSaveWinRectangle.Checked = Kalaha.Properties.Settings.Default.SaveWinRectangle;
            ckbDisplayMoveInfo.Checked = Kalaha.Properties.Settings.Default.DisplayMoveInfo;
            ckbNumberOfToken.Checked = Kalaha.Properties.Settings.Default.ShowNumber;

            // Werte
            nudLevel.Value = Kalaha.Properties.Settings.Default.Level;
            nudRepeatings.Value = Kalaha.Properties.Settings.Default.Repeatings;
            nudTokenCount.Value = Kalaha.Properties.Settings.Default.BeansCount;
            nudMoveMarking.Value = Kalaha.Properties.Settings.Default.MoveMarking;

            // Farben 
            panColors.BackColor = bdbProposal.BackColor = bdbColorMoveDisplayComputer.BackColor = bdbMoveDisplayPlayer.BackColor = bdbField.BackColor = _background;

            // Replaces each designer string with a PlaceColor that keeps the text and casts the
            // item index to FieldColors, so the list order must match the enum order: the first
            // entry becomes value 0, the second value 1, and so on.
            int index;
            for (index = 0; index < cmbColors.Items.Count; index++)
                cmbColors.Items[index] = new PlaceColor(cmbColors.Items[index].ToString(), (FieldColors)index);

            // Collects every named color except Transparent and the system colors, and appends
            // them after the "<Farbe definieren>" entry, so index 0 stays the custom-color entry.
            KnownColor[] knownColors = (KnownColor[])Enum.GetValues(typeof(KnownColor));
            List<Color> colors = new List<Color>();

            foreach (KnownColor color in knownColors)
            {
                Color c;
                if (color == KnownColor.Transparent)
                    continue;

                c = Color.FromKnownColor(color);
                if (c.IsSystemColor == false)
                    colors.Add(c);
            }

            // Orders the colors by hue, then by saturation, then by brightness, so that similar
            // shades stand next to each other in the drop-down. Colors equal in all three keep no
            // defined order.
            colors.Sort(delegate(Color x, Color y)
            {
                if (x.GetHue() < y.GetHue()) return -1;
                else if (x.GetHue() > y.GetHue()) return 1;

                if (x.GetSaturation() < y.GetSaturation()) return -1;
                else if (x.GetSaturation() > y.GetSaturation()) return 1;

                if (x.GetBrightness() < y.GetBrightness()) return -1;
                else if (x.GetBrightness() > y.GetBrightness()) return 1;

                else return 0;
            });

            foreach (Color c in colors)
                cmbSelectColor.Items.Add(c);
            // Selecting the first element raises cmbColors_SelectedIndexChanged, which puts the
            // matching color into the second list.
            cmbColors.SelectedIndex = 0;
        }

        /// <summary>
        /// Paints one preview box. The box's Text "1" to "4" chooses the color pair: field, player
        /// move display, computer move display, or proposal. Any other text leaves both colors
        /// empty.
        /// </summary>
        private void DrawBox_Paint(object sender, PaintEventArgs e)
        {
            BDrawBox drawBox = sender as BDrawBox;

            if (drawBox != null)
            {
                // Fills the whole box with the working background color first, so the field drawn
                // on top sits on the current background and not the control's own.
                using (SolidBrush brush = new SolidBrush(_background))
                    e.Graphics.FillRectangle(brush, drawBox.ClientRectangle);
                Color backColor = Color.Empty, foreColor = Color.Empty;
                switch (drawBox.Text)
                {
                    case "1":
                        backColor = _field;
                        foreColor = _fieldShade;
                        break;
                    case "2":
                        backColor = _moveDisplayPlayer;
                        foreColor = _moveDisplayPlayerShade;
                        break;
                    case "3":
                        backColor = _moveDisplayComputer;
                        foreColor = _moveDisplayComputerShade;
                        break;
                    case "4":
                        backColor = _proposal;
                        foreColor = _proposalShade;
                        break;
                }

                // Draws the field and then seven beans centred on it with the bean colors. For an
                // 82 by 82 box the centre is at 41, 41.
                FN.DrawField(e.Graphics, drawBox.ClientRectangle, backColor, foreColor);

                int beanX = drawBox.Width / 2, beanY = drawBox.Height / 2;
                FN.DrawBeans(e.Graphics, 7, beanX, beanY, false, _bean , _beanShade);
                // Only the plain-field preview gets a number, drawn one pixel up and left of the
                // bean centre with the box text as its content.
                if (drawBox.Text == "1")
                    FN.DrawNumber(e.Graphics, drawBox.Font, beanX - 1, beanY - 1, drawBox.Text, _beanShade, _bean, _text);
            }
        }

        /// <summary>
        /// Moves the second list to the color of the chosen element without treating this as a user
        /// choice.
        /// </summary>
        private void cmbColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            object item = cmbColors.SelectedItem;

            if (item != null)
            {
                // Falls back to index 0, the custom entry, when the color is not a named color. It
                // also falls back when FindStringExact finds no entry and returns -1, which
                // Math.Max raises to 0.
                int colorIndex = 0;
                PlaceColor color = item as PlaceColor;

                if (color != null)
                {
                    Color userColor = GetColor(color.FieldColor);
                    if (userColor.IsKnownColor)
                        colorIndex = Math.Max(0, cmbSelectColor.FindStringExact(userColor.Name));
                }

                // The flag must be set around the assignment, or the selection change would write
                // the color back and, at index 0, open the color dialog.
                _updateSelectColor = true;
                cmbSelectColor.SelectedIndex = colorIndex;
                _updateSelectColor = false;
            }
        }
        /// <summary>
        /// Owner-draws an element entry as a 16-pixel swatch of its current working color, with its
        /// text 20 pixels to the right.
        /// </summary>
        private void cmbColors_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // An index of -1 comes with no item; only the background is drawn then.
            if (e.Index != -1)
            {
                PlaceColor color = (PlaceColor)cmbColors.Items[e.Index];
                if (color != null)
                {
                    Color userColor = GetColor(color.FieldColor);
                    using (SolidBrush brush = new SolidBrush(userColor))
                        e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, 16, e.Bounds.Height));
                    using (StringFormat format = new StringFormat())
                    {
                        format.LineAlignment = StringAlignment.Center;
                        RectangleF bounds = new RectangleF(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height);
                        using (SolidBrush brush = new SolidBrush(e.ForeColor))
                            e.Graphics.DrawString(color.Text, e.Font, brush, bounds, format);
                    }
                }
            }
        }

        /// <summary>
        /// Owner-draws a color entry as a swatch plus the color's name. The custom entry is a
        /// string and is drawn as text from the left edge, with no swatch.
        /// </summary>
        private void cmbSelectColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index != -1)
            {
                object item = cmbSelectColor.Items[e.Index];
                string content = item.ToString();
                int offset = 0;

                if (item is Color)
                {
                    using (SolidBrush brush = new SolidBrush((Color)item))
                        e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, 16, e.Bounds.Height));
                    offset += 20;
                    content = ((Color)item).Name;
                }

                using (StringFormat format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    RectangleF bounds = new RectangleF(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                    using (SolidBrush brush = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(content, e.Font, brush, bounds, format);
                }
            }
        }
        /// <summary>
        /// Applies the color chosen in the second list to the element selected in the first one.
        /// </summary>
        private void cmbSelectColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updateSelectColor)
                return;

            // Without a selected element there is no field to write, so the choice is ignored.
            int colorIndex = cmbColors.SelectedIndex;
            if (colorIndex == -1)
                return;

            PlaceColor userColor = (PlaceColor)cmbColors.SelectedItem;
            if (userColor == null)
                return;

            object item = cmbSelectColor.SelectedItem;

            // A named color from the list is stored as it stands. The invalidations repaint the
            // element swatches and every preview box, and Item_Change refreshes the OK and Reset
            // buttons.
            if (item is Color)
            {
                SetColor(userColor.FieldColor, (Color)item);
                cmbColors.Invalidate();
                panColors.Invalidate(true);
                Item_Change(null, null);
                return;
            }
            else
            {
                // The custom entry opens a color dialog seeded with the element's current color.
                // When the dialog is cancelled, nothing is changed.
                ColorDialog dialog = new ColorDialog();
                dialog.Color = GetColor(userColor.FieldColor);

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A dialog color that matches a named color is rebuilt from its KnownColor,
                    // stored, and selected in the list by name. The flag keeps that selection from
                    // running this handler again.
                    if (dialog.Color.IsKnownColor)
                    {
                        Color newUserColor = Color.FromKnownColor(dialog.Color.ToKnownColor());
                        SetColor(userColor.FieldColor, newUserColor);
                        _updateSelectColor = true;
                        cmbSelectColor.SelectedIndex = cmbSelectColor.FindStringExact(newUserColor.Name);
                        _updateSelectColor = false;
                    }
                    else
                        SetColor(userColor.FieldColor, dialog.Color);
                    // Repaints and rechecks the buttons the same way as the named-color branch,
                    // but only after the dialog was confirmed.
                    cmbColors.Invalidate();
                    panColors.Invalidate(true);
                    Item_Change(null, null);
                }
                // The dialog is disposed on both the OK and the cancel path.
                dialog.Dispose();
            }


        }

        /// <summary>
        /// Puts all twelve colors back to the FN defaults. SetColor for Background also recolors
        /// the preview panel and boxes.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SetColor(FieldColors.Background,                    FN.DefaultBackgroundColor);
            SetColor(FieldColors.Field,                         FN.DefaultFieldColor);
            SetColor(FieldColors.FieldShade,                    FN.DefaultFieldShadeColor);
            SetColor(FieldColors.Bean,                          FN.DefaultBeanColor);
            SetColor(FieldColors.BeanShade,                     FN.DefaultBeanShadeColor);
            SetColor(FieldColors.MoveDisplayPlayer,             FN.DefaultMoveDisplayPlayerColor);
            SetColor(FieldColors.MoveDisplayPlayerShade,        FN.DefaultMoveDisplayPlayerShadeColor);
            SetColor(FieldColors.MoveDisplayComputer,           FN.DefaultMoveDisplayComputerColor);
            SetColor(FieldColors.MoveDisplayComputerShade,      FN.DefaultMoveDisplayComputerShadeColor);
            SetColor(FieldColors.Proposal,                      FN.DefaultProposalColor);
            SetColor(FieldColors.ProposalShade,                 FN.DefaultProposalShadeColor);
            SetColor(FieldColors.Text,                          FN.DefaultTextColor);

            // Re-runs the element handler so the second list shows the default color of the
            // element still selected.
            cmbColors_SelectedIndexChanged(sender, e);

            cmbColors.Invalidate();
            panColors.Invalidate(true);
            Item_Change(sender, e);
        }

        /// <summary>
        /// Recomputes both button states from scratch after any change; the sender and event
        /// arguments are not used, so callers pass null.
        /// </summary>
        private void Item_Change(object sender, EventArgs e)
        {
            // Reset is enabled while at least one working color differs from its FN default. After
            // btnReset_Click this is false, and the button turns off again.
            btnReset.Enabled =  _background != FN.DefaultBackgroundColor
                             || _field != FN.DefaultFieldColor
                             || _fieldShade != FN.DefaultFieldShadeColor
                             || _bean != FN.DefaultBeanColor
                             || _beanShade != FN.DefaultBeanShadeColor
                             || _moveDisplayPlayer != FN.DefaultMoveDisplayPlayerColor 
                             || _moveDisplayPlayerShade != FN.DefaultMoveDisplayPlayerShadeColor
                             || _moveDisplayComputer != FN.DefaultMoveDisplayComputerColor
                             || _moveDisplayComputerShade != FN.DefaultMoveDisplayComputerShadeColor
                             || _proposal != FN.DefaultProposalColor
                             || _proposalShade != FN.DefaultProposalShadeColor
                             || _text != FN.DefaultTextColor;

            // OK is enabled while any control or working color differs from the stored settings.
            // Changing a value and then restoring it disables OK again.
            btnOK.Enabled =    brgGameStart.SelectedIndex != Kalaha.Properties.Settings.Default.GameStart
                            || ckbMarkMoveEnd.Checked != Kalaha.Properties.Settings.Default.MarkMoveEnd
                            || ckbDisplayMoveInfo.Checked != Kalaha.Properties.Settings.Default.DisplayMoveInfo
                            || ckbNumberOfToken.Checked != Kalaha.Properties.Settings.Default.ShowNumber
                            || ckbSaveWinRectangle.Checked != Kalaha.Properties.Settings.Default.SaveWinRectangle
                            || nudLevel.Value != Kalaha.Properties.Settings.Default.Level
                            || nudRepeatings.Value != Kalaha.Properties.Settings.Default.Repeatings
                            || nudTokenCount.Value != Kalaha.Properties.Settings.Default.BeansCount
                            || nudMoveMarking.Value != Kalaha.Properties.Settings.Default.MoveMarking
                            || _background != Kalaha.Properties.Settings.Default.ColorBackground
                            || _field != Kalaha.Properties.Settings.Default.ColorField
                            || _fieldShade != Kalaha.Properties.Settings.Default.ColorFieldShade
                            || _bean != Kalaha.Properties.Settings.Default.ColorBean
                            || _beanShade != Kalaha.Properties.Settings.Default.ColorBeanShade
                            || _moveDisplayPlayer != Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayer
                            || _moveDisplayPlayerShade != Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayerShade
                            || _moveDisplayComputer != Kalaha.Properties.Settings.Default.ColorMoveDisplayComputer
                            || _moveDisplayComputerShade != Kalaha.Properties.Settings.Default.ColorMoveDisplayComputerShade
                            || _proposal != Kalaha.Properties.Settings.Default.ColorProposal
                            || _proposalShade != Kalaha.Properties.Settings.Default.ColorProposalShade
                            || _text != Kalaha.Properties.Settings.Default.ColorText;

        } 
        #endregion


        /// <summary>
        /// Writes only the values that differ from the stored settings into Settings.Default. The
        /// form closes through the button's DialogResult.OK set in the designer.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (brgGameStart.SelectedIndex != Kalaha.Properties.Settings.Default.GameStart) 
                Kalaha.Properties.Settings.Default.GameStart = brgGameStart.SelectedIndex;
            if (ckbMarkMoveEnd.Checked != Kalaha.Properties.Settings.Default.MarkMoveEnd) 
                Kalaha.Properties.Settings.Default.MarkMoveEnd = ckbMarkMoveEnd.Checked;
            
            // A change to the move-info option also shows or hides that info at once through FN,
            // not only storing the flag.
            if (ckbDisplayMoveInfo.Checked != Kalaha.Properties.Settings.Default.DisplayMoveInfo)
            {
                Kalaha.Properties.Settings.Default.DisplayMoveInfo = ckbDisplayMoveInfo.Checked;
                if (Kalaha.Properties.Settings.Default.DisplayMoveInfo)
                    FN.DisplayMoveInfo();
                else FN.HideMoveInfo();
           }

            if (ckbNumberOfToken.Checked != Kalaha.Properties.Settings.Default.ShowNumber) 
                Kalaha.Properties.Settings.Default.ShowNumber = ckbNumberOfToken.Checked;
            if (ckbSaveWinRectangle.Checked != Kalaha.Properties.Settings.Default.SaveWinRectangle) 
                Kalaha.Properties.Settings.Default.SaveWinRectangle = ckbSaveWinRectangle.Checked;
            // The up-down values are decimals. They are cast to int before storing, and their
            // designer ranges keep them small: level 1 to 3, the others at most 9.
            if (nudLevel.Value != Kalaha.Properties.Settings.Default.Level) 
                Kalaha.Properties.Settings.Default.Level = (int)nudLevel.Value;
            if (nudRepeatings.Value != Kalaha.Properties.Settings.Default.Repeatings) 
                Kalaha.Properties.Settings.Default.Repeatings = (int)nudRepeatings.Value;
            if (nudTokenCount.Value != Kalaha.Properties.Settings.Default.BeansCount) 
                Kalaha.Properties.Settings.Default.BeansCount = (int)nudTokenCount.Value;
            if (nudMoveMarking.Value != Kalaha.Properties.Settings.Default.MoveMarking) 
                Kalaha.Properties.Settings.Default.MoveMarking = (int)nudMoveMarking.Value;

            // The working colors go back unchanged, including colors defined through the color
            // dialog that match no named color.
            if (_background != Kalaha.Properties.Settings.Default.ColorBackground) 
                Kalaha.Properties.Settings.Default.ColorBackground = _background;
            if (_field != Kalaha.Properties.Settings.Default.ColorField) 
                Kalaha.Properties.Settings.Default.ColorField = _field;
            if (_fieldShade != Kalaha.Properties.Settings.Default.ColorFieldShade) 
                Kalaha.Properties.Settings.Default.ColorFieldShade = _fieldShade;
            if (_bean != Kalaha.Properties.Settings.Default.ColorBean) 
                Kalaha.Properties.Settings.Default.ColorBean = _bean;
            if (_beanShade != Kalaha.Properties.Settings.Default.ColorBeanShade) 
                Kalaha.Properties.Settings.Default.ColorBeanShade = _beanShade;
            if (_moveDisplayPlayer != Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayer) 
                Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayer = _moveDisplayPlayer;
            if (_moveDisplayPlayerShade != Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayerShade) 
                Kalaha.Properties.Settings.Default.ColorMoveDisplayPlayerShade = _moveDisplayPlayerShade;
            if (_moveDisplayComputer != Kalaha.Properties.Settings.Default.ColorMoveDisplayComputer) 
                Kalaha.Properties.Settings.Default.ColorMoveDisplayComputer = _moveDisplayComputer;
            if (_moveDisplayComputerShade != Kalaha.Properties.Settings.Default.ColorMoveDisplayComputerShade) 
                Kalaha.Properties.Settings.Default.ColorMoveDisplayComputerShade = _moveDisplayComputerShade;
            if (_proposal != Kalaha.Properties.Settings.Default.ColorProposal) 
                Kalaha.Properties.Settings.Default.ColorProposal = _proposal;
            if (_proposalShade != Kalaha.Properties.Settings.Default.ColorProposalShade) 
                Kalaha.Properties.Settings.Default.ColorProposalShade = _proposalShade;
            if (_text != Kalaha.Properties.Settings.Default.ColorText) 
                Kalaha.Properties.Settings.Default.ColorText = _text;

      
        }



    }
}
