/*
 * A TextBox that draws placeholder text over itself while it is empty and can show a clear button
 * at its right edge. WndProc lets the native control handle each message first, then draws the
 * placeholder on top for the messages after which the native control may have repainted. The clear
 * button is made once in the constructor and kept as a child control. TextChanged shows or hides
 * it, Resize places it, and its mouse handlers switch its colors. Clicking it empties Text and
 * raises ClearButton_Click.
 */
using System;
using System.ComponentModel; // Category, Description
using System.Drawing; // Color
using System.Windows.Forms;

namespace PrjStaff2.Ctr
{
    public class TextBoxEx : TextBox
    {

        /// <summary>
        /// Raised after the clear button has emptied Text, with the button itself as sender rather
        /// than this text box.
        /// </summary>
        [Category("動作")]
        [Description("クリアーボタンクリックした時に発生します。")]
        public event EventHandler ClearButton_Click;

        private Color _WaterMarkForeColor = SystemColors.ControlDarkDark;

        [Category("表示")]
        [Description("ウォーターマークテキストを設定します。")]
        public Color WaterMarkForeColor
        {
            get
            {
                return _WaterMarkForeColor;
            }
            set
            {
                if (_WaterMarkForeColor == value)
                    return;
                _WaterMarkForeColor = value;
            }
        }

        /// <summary>
        /// The designer finds ShouldSerializeX and ResetX by name through reflection, so the
        /// property is written to designer code only when it differs from its default, and Reset in
        /// the property grid restores that default.
        /// </summary>
        private bool ShouldSerializeWaterMarkForeColor()
        {
            return WaterMarkForeColor != SystemColors.ControlDarkDark;
        }

        private void ResetWaterMarkForeColor()
        {
            WaterMarkForeColor = SystemColors.ControlDarkDark;
        }

        private string _WaterMarkText;

        [Category("表示")]
        [Description("ウォーターマークテキストを設定します。")]
        [System.ComponentModel.DefaultValue(null)]
        public string WaterMarkText
        {
            get
            {
                return _WaterMarkText;
            }
            set
            {
                if (_WaterMarkText == value)
                    return;
                _WaterMarkText = value;
                // Redraws so that the new placeholder replaces the old one at once when Text is
                // empty.
                Invalidate();
            }
        }

        /// <summary>
        /// Read only inside TextBoxEx_TextChanged, so a change here shows on the button at the next
        /// change of Text.
        /// </summary>
        private bool _DisplayClearButton;

        [Category("表示")]
        [Description("クリアーボタンを表示する。")]
        public bool DisplayClearButton
        {
            get
            {
                return _DisplayClearButton;
            }
            set
            {
                _DisplayClearButton = value;
            }
        }

        /// <summary>
        /// Applied to the button when it is created and on each MouseLeave, so a later change here
        /// shows after the next MouseLeave.
        /// </summary>
        private Color _ClearButtonNormalBackColor = SystemColors.ControlDarkDark;
        [Category("表示")]
        [Description("クリアーボタンの色を設定する。")]
        public Color ClearButtonNormalBackColor
        {
            get
            {
                return _ClearButtonNormalBackColor;
            }
            set
            {
                _ClearButtonNormalBackColor = value;
            }
        }

        private bool ShouldSerializeClearButtonNormalBackColor()
        {
            return ClearButtonNormalBackColor != SystemColors.ControlDarkDark;
        }

        private void ResetClearButtonNormalBackColor()
        {
            ClearButtonNormalBackColor = SystemColors.ControlDarkDark;
        }

        /// <summary>
        /// Applied only on MouseEnter, so it is read fresh each time the pointer enters the button.
        /// </summary>
        private Color _ClearButtonMouseEnterBackColor = SystemColors.ControlDark;
        [Category("表示")]
        [Description("クリアーボタンのマウスエンター時の色を設定する。")]
        public Color ClearButtonMouseEnterBackColor
        {
            get
            {
                return _ClearButtonMouseEnterBackColor;
            }
            set
            {
                _ClearButtonMouseEnterBackColor = value;
            }
        }

        private bool ShouldSerializeClearButtonMouseEnterBackColor()
        {
            return ClearButtonMouseEnterBackColor != SystemColors.ControlDark;
        }

        private void ResetClearButtonMouseEnterBackColor()
        {
            ClearButtonMouseEnterBackColor = SystemColors.ControlDark;
        }

        private Color _ClearButtonNormalForeColor = SystemColors.HighlightText;

        [Category("表示")]
        [Description("クリアーボタンの文字色を設定する。")]
        public Color ClearButtonNormalForeColor
        {
            get
            {
                return _ClearButtonNormalForeColor;
            }
            set
            {
                _ClearButtonNormalForeColor = value;
            }
        }

        private bool ShouldSerializeClearButtonNormalForeColor()
        {
            return ClearButtonNormalForeColor != SystemColors.HighlightText;
        }

        private void ResetClearButtonNormalForeColor()
        {
            ClearButtonNormalForeColor = SystemColors.HighlightText;
        }

        private Color _ClearButtonMouseEnterForeColor = SystemColors.HighlightText;

        [Category("表示")]
        [Description("クリアーボタンのマウスエンター時の文字色を設定する。")]
        public Color ClearButtonMouseEnterForeColor
        {
            get
            {
                return _ClearButtonMouseEnterForeColor;
            }
            set
            {
                _ClearButtonMouseEnterForeColor = value;
            }
        }

        private bool ShouldSerializeClearButtonMouseEnterForeColor()
        {
            return ClearButtonMouseEnterForeColor != SystemColors.HighlightText;
        }

        private void ResetClearButtonMouseEnterForeColor()
        {
            ClearButtonMouseEnterForeColor = SystemColors.HighlightText;
        }

        private ClearButton ClearButton;

        /// <summary>
        /// InitializeComponent runs first so components is non-null, which Dispose depends on
        /// before it frees the button font.
        /// </summary>
        public TextBoxEx() : base()
        {
            InitializeComponent();
            Resize += TextBoxEx_Resize;
            TextChanged += TextBoxEx_TextChanged;
            MakeClearButton();
        }

        private void TextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // The button is shown only when both the option is on and Text is non-empty. Clearing
            // Text therefore hides it again.
            ClearButton.Visible = DisplayClearButton && !string.IsNullOrEmpty(Text);
        }

        private void TextBoxEx_Resize(object sender, EventArgs e)
        {
            // The button is a fixed 22 pixels wide, pinned to the right edge, with 2 pixels above
            // it and 6 below. For example, Width 120 and Height 24 give Location (98, 2) and Size
            // (22, 16).
            int bw = 22;
            int bh = Height - (2 + 2) * 2;
            int bx = Width - bw;
            int by = 2;
            ClearButton.Location = new Point(bx, by);
            ClearButton.Size = new Size(bw, bh);
        }

        private void MakeClearButton()
        {
            // Takes the normal colors as they are when the constructor runs, which is before any
            // designer-set values. The font has the text box's font family at 8 points and is
            // disposed in Dispose.
            ClearButton = new ClearButton()
            {
                ForeColor = ClearButtonNormalForeColor,
                BackColor = ClearButtonNormalBackColor,
                BorderStyle = BorderStyle.None,
                Location = new Point(0, 0),
                AutoSize = false,
                Text = "",
                Visible = false,
                Font = new Font(Font.FontFamily, 8f),
                Cursor = Cursors.Arrow
            };

            // Adding the button to Controls makes it a child window of the text box, so Location
            // is relative to the text box's client area.
            Controls.Add(ClearButton);
            ClearButton.Click += delegate (object ss, EventArgs ee)
            {
                var button = (ClearButton)ss;
                button.Visible = false;
                // Setting Text raises TextChanged, which also hides the button. The handler is
                // raised after this, so its subscribers see the empty text.
                Text = string.Empty;
                ClearButton_Click?.Invoke(ss, EventArgs.Empty);
            };
            ClearButton.MouseEnter += delegate (object ss, EventArgs ee)
            {
                var button = (ClearButton)ss;
                button.BackColor = ClearButtonMouseEnterBackColor;
                button.ForeColor = ClearButtonMouseEnterForeColor;
            };
            ClearButton.MouseLeave += delegate (object ss, EventArgs ee)
            {
                var button = (ClearButton)ss;
                button.BackColor = ClearButtonNormalBackColor;
                button.ForeColor = ClearButtonNormalForeColor;
            };
            ClearButton.BringToFront();
        }

        /// <summary>
        /// Win32 message codes for paint, left button down, left double click, key down, key up and
        /// mouse move. Each of these can make the native edit control redraw its client area.
        /// </summary>
        private const int WM_PAINT = 0xF;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONDBLCLK = 0x203;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_MOUSEMOVE = 0x200;

        protected override void WndProc(ref Message m)
        {
            // The base call comes first so the native painting is done before the placeholder is
            // drawn over it. Drawing first would let the native repaint erase it.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_PAINT:
                case WM_LBUTTONDOWN:
                case WM_KEYDOWN:
                case WM_KEYUP:
                case WM_MOUSEMOVE:
                case WM_LBUTTONDBLCLK:
                    {
                        // The placeholder is drawn only while the control is enabled, Text is
                        // empty and WaterMarkText has text. Otherwise the native painting is left
                        // as it is.
                        if (Enabled && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(WaterMarkText))
                        {
                            PaintWaterMarkText();
                        }

                        break;
                    }
            }
        }

        private void PaintWaterMarkText()
        {
            // Draws straight onto the window's device context and not in OnPaint. The Graphics is
            // disposed after each draw.
            using (var graphics = Graphics.FromHwnd(Handle))
            {
                // The client rectangle is inset by 1 pixel on every side, with default
                // TextRenderer flags.
                TextRenderer.DrawText(graphics, WaterMarkText, Font, Rectangle.Inflate(ClientRectangle, -1, -1), WaterMarkForeColor, TextFormatFlags.Default);
            }
        }

        #region "UserControl overrides"

        protected override void Dispose(bool disposing)
        {
            // ClearButton lives in Controls, so base.Dispose disposes it along with the other
            // child controls. Its font was made for it and is disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
                ClearButton.Font.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        // 必要な初期化 
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
