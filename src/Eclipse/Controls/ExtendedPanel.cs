using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Eclipse.Controls
{
    /// <summary>
    /// Panel painted as a tint of BackColor whose alpha follows Opacity, so what lies behind it
    /// shows through.
    /// </summary>
    public class ExtendedPanel : Panel
    {
        /// <summary>
        /// Win32 WS_EX_TRANSPARENT extended style, added in CreateParams.
        /// </summary>
        private const int WsExTransparent = 0x20;

        public ExtendedPanel()
        {
            // Background erase is skipped, so the translucent fill in OnPaint is the only
            // background drawn.
            SetStyle(ControlStyles.Opaque, true);
        }

        private int _opacity = 50;

        [DefaultValue(50)]
        public int Opacity
        {
            get => _opacity;
            set
            {
                // Accepts 0 to 100 inclusive.
                if (value < 0 || value > 100)
                    throw new ArgumentException("value must be between 0 and 100");
                this._opacity = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= WsExTransparent;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The parent's background is laid down first: where WS_EX_TRANSPARENT is not honoured, the
            // tint would otherwise blend over the last frame and build up to solid BackColor.
            if (Parent != null)
                InvokePaintBackground(Parent, e);

            // Percent to alpha: an opacity of 50 gives 50 * 255 / 100 = 127.
            using (var b = new SolidBrush(Color.FromArgb(_opacity * 255 / 100, this.BackColor)))
            {
                e.Graphics.FillRectangle(b, ClientRectangle);
            }

            base.OnPaint(e);
        }
    }
}
