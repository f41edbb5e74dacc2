/*
 * Draws a track bar as a full-length line in the bar colour, with a second line in the slider
 * colour over the filled part, and turns mouse presses and drags into an integer value between
 * Minimum and Maximum. A press or drag stores the pointer position, and PointToValue converts it
 * into the value and raises LValueChanged. Each paint then runs ValueToPoint to rebuild the
 * position from that value, so the value is the state that drives drawing. A 10 ms timer eases
 * _animatedValue toward the clamped pixel position that OnPaint stores in _fPointValue.
 * SetBoundsCore pins the size across the bar to the bar thickness.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DemoControls
{
    /// <summary>
    /// Carries the new value boxed as object; LTrackBar passes the clamped int in both places it
    /// raises the event.
    /// </summary>
    public class LEventArgs : EventArgs
    {
        public LEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    /// <summary>
    /// Makes LValueChanged the event that a designer double-click wires up.
    /// </summary>
    [DefaultEvent("LValueChanged")]
    public class LTrackBar : Control
    {
        public delegate void LValueChangedEventHandler(object sender, LEventArgs e);

        public LTrackBar()
        {
            // These two styles together draw each frame off-screen, so the timer's repaints every
            // 10 ms do not flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            CreateControl();
            // Eases the drawn fill toward the thumb position every 10 ms, on the UI thread that owns
            // the paint state, until the control is disposed.
            _animationTimer.Tick += (sender, e) => AnimateSlider();
            _animationTimer.Start();
        }

        /// <summary>
        /// Raised from both the LValue setter and PointToValue, so a drag raises it on every mouse
        /// move even when the value stays the same.
        /// </summary>
        public event LValueChangedEventHandler LValueChanged;

        [Category("GoofyUi")]
        [Description("Bar Color")]
        public Color LBarColor
        {
            get => _barColor;
            set
            {
                _barColor = value;
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description(" Bar Size ")]
        public int LBarSize
        {
            get => _barSize;
            set
            {
                // Clamps the thickness to at least 1, then resizes the cross-axis to it; setting 0
                // stores 1, and a horizontal bar becomes 1 pixel tall.
                _barSize = value;
                if (_barSize < 1) _barSize = 1;
                if (_orientation == Orientation.HorizontalLr || _orientation == Orientation.HorizontalRl)
                    Size = new Size(Width, _barSize);
                else Size = new Size(_barSize, Height);
            }
        }

        [Category("GoofyUi")]
        [Description("Slider rounded status")]
        public bool LIsRound
        {
            get => _isRound;
            set
            {
                _isRound = value;
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description("Maximum slider value")]
        public int LMaximum
        {
            get => _maximum;
            set
            {
                _maximum = value;
                // Keeps Maximum above Minimum so the range used as a divisor in ValueToPoint is at
                // least 1; with Minimum 10, setting 5 stores 11.
                if (_maximum <= _minimum) _maximum = _minimum + 1;
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description("Minimum slider value")]
        public int LMinimum
        {
            get => _minimum;
            set
            {
                _minimum = value;
                // Keeps Minimum below Maximum and not negative; with Maximum 50, setting 80 stores
                // 49, and setting -5 stores 0.
                if (_minimum >= _maximum) _minimum = _maximum - 1;
                if (_minimum < 0) _minimum = 0;
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description("Bar orientation")]
        public Orientation LOrientation
        {
            get => _orientation;
            set
            {
                // Width and Height swap only when switching between a horizontal and a vertical
                // direction, so a 200x10 bar becomes 10x200, while Lr to Rl keeps the size.
                // _orientation is assigned before the swap, so SetBoundsCore, called by the Size
                // setter, already pins the new cross-axis.
                var oldOrientation = _orientation;
                _orientation = value;
                if (oldOrientation == Orientation.HorizontalLr || oldOrientation == Orientation.HorizontalRl)
                    if (_orientation == Orientation.VerticalBt || _orientation == Orientation.VerticalTb)
                        Size = new Size(Size.Height, Size.Width);
                if (_orientation == Orientation.HorizontalLr || _orientation == Orientation.HorizontalRl)
                    if (oldOrientation == Orientation.VerticalBt || oldOrientation == Orientation.VerticalTb)
                        Size = new Size(Size.Height, Size.Width);
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description("Slider color")]
        public Color LSliderColor
        {
            get => _sliderColor;
            set
            {
                _sliderColor = value;
                Invalidate();
            }
        }

        [Category("GoofyUi")]
        [Description("Default slider value")]
        public int LValue
        {
            get => _value;
            set
            {
                _value = value;
                // Clamps into Minimum to Maximum and repaints, since OnPaint rebuilds the pointer
                // position from this value, then raises the event even if the value did not
                // change.
                if (_value < _minimum) _value = _minimum;
                if (_value > _maximum) _value = _maximum;
                Invalidate();
                LValueChanged?.Invoke(this, new LEventArgs(_value));
            }
        }

        /// <summary>
        /// The properties without the L prefix read and write the same fields directly, skipping
        /// clamping, resizing, repainting and the event.
        /// </summary>
        public Color BarColor
        {
            get => _barColor;
            set => _barColor = value;
        }

        public int BarSize
        {
            get => _barSize;
            set => _barSize = value;
        }

        public bool IsRound
        {
            get => _isRound;
            set => _isRound = value;
        }

        public int Maximum
        {
            get => _maximum;
            set => _maximum = value;
        }

        public int Minimum
        {
            get => _minimum;
            set => _minimum = value;
        }

        public Orientation Orientation
        {
            get => _orientation;
            set => _orientation = value;
        }

        public Color SliderColor
        {
            get => _sliderColor;
            set => _sliderColor = value;
        }

        /// <summary>
        /// Setting Value here neither raises LValueChanged nor repaints; the change shows at the
        /// next paint.
        /// </summary>
        public int Value
        {
            get => _value;
            set => _value = value;
        }

        /// <summary>
        /// ValueToPoint overwrites this on every paint, so a point set here lasts only until the
        /// next paint.
        /// </summary>
        public PointF MousePoint
        {
            get => _mousePoint;
            set => _mousePoint = value;
        }

        /// <summary>
        /// Only Down has an effect: OnMouseMove turns pointer moves into values while it holds.
        /// </summary>
        public MouseStatus MouseStatus
        {
            get => _mouseStatus;
            set => _mouseStatus = value;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the timer stops its ticks along with the control.
            if (disposing) _animationTimer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press jumps the value straight to the pointer, before any drag.
            _mouseStatus = MouseStatus.Down;
            _mousePoint = e.Location;
            PointToValue();
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _mouseStatus = MouseStatus.Enter;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _mouseStatus = MouseStatus.Leave;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves update the value only between a press and the next release.
            if (_mouseStatus == MouseStatus.Down)
            {
                _mousePoint = e.Location;
                PointToValue();
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _mouseStatus = MouseStatus.Up;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The position is rebuilt from the rounded integer value, not the raw pointer. With
            // range 0 to 3, width 200 and bar 10, a drag to X 80 gives value 1, which paints at
            // 1/3 * 190 + 5 ≈ 68.3.
            ValueToPoint();
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            var barPen = new Pen(_barColor, _barSize);
            var sliderPen = new Pen(_sliderColor, _barSize);
            // Round caps reach half the pen width past each endpoint, so line ends are inset by
            // that much to keep the caps inside the control.
            float fCapHalfWidth = 0;
            if (_isRound)
            {
                fCapHalfWidth = _barSize / 2f;
                barPen.StartCap = LineCap.Round;
                barPen.EndCap = LineCap.Round;
                sliderPen.StartCap = LineCap.Round;
                sliderPen.EndCap = LineCap.Round;
            }

            if (_orientation == Orientation.HorizontalLr || _orientation == Orientation.HorizontalRl)
            {
                e.Graphics.DrawLine(barPen, fCapHalfWidth, Height / 2f, Width - fCapHalfWidth, Height / 2f);
                // _fPointValue is the clamped end of the fill along the bar and the target that
                // AnimateSlider eases toward.
                _fPointValue = _mousePoint.X;
                if (_fPointValue < fCapHalfWidth) _fPointValue = fCapHalfWidth;
                if (_fPointValue > Width - fCapHalfWidth) _fPointValue = Width - fCapHalfWidth;
            }
            else
            {
                e.Graphics.DrawLine(barPen, Width / 2f, fCapHalfWidth, Width / 2f, Height - fCapHalfWidth);
                _fPointValue = _mousePoint.Y;
                if (_fPointValue < fCapHalfWidth) _fPointValue = fCapHalfWidth;
                if (_fPointValue > Height - fCapHalfWidth) _fPointValue = Height - fCapHalfWidth;
            }

            // Only the left-to-right fill uses _animatedValue. The other directions
            // draw straight to the target.
            if (_orientation == Orientation.HorizontalLr)
                e.Graphics.DrawLine(sliderPen, fCapHalfWidth, Height / 2f, _animatedValue, Height / 2f);
            else if (_orientation == Orientation.HorizontalRl)
                e.Graphics.DrawLine(sliderPen, _fPointValue, Height / 2f, Width - fCapHalfWidth, Height / 2f);
            else if (_orientation == Orientation.VerticalTb)
                e.Graphics.DrawLine(sliderPen, Width / 2f, fCapHalfWidth, Width / 2f, _fPointValue);
            else
                e.Graphics.DrawLine(sliderPen, Width / 2f, _fPointValue, Width / 2f, Height - fCapHalfWidth);
            barPen.Dispose();
            sliderPen.Dispose();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Each bounds change replaces the cross-axis size with the bar thickness, whatever
            // size was requested.
            if (_orientation == Orientation.HorizontalLr || _orientation == Orientation.HorizontalRl)
                base.SetBoundsCore(x, y, width, _barSize, specified);
            else
                base.SetBoundsCore(x, y, _barSize, height, specified);
        }

        /// <summary>
        /// Set by OnPaint and read by the timer, so easing starts only after the first paint.
        /// </summary>
        private float _fPointValue;
        /// <summary>
        /// Cap sizes used only by PointToValue; OnPaint and ValueToPoint compute their own locals.
        /// </summary>
        private float _fCapHalfWidth;
        private float _fCapWidth;
        /// <summary>
        /// Starts at 0, so the first left-to-right fill grows in from the left edge.
        /// </summary>
        private float _animatedValue;
        private readonly Timer _animationTimer = new Timer { Interval = 10 };

        /// <summary>
        /// d is the pointer's fraction of the usable length between the cap insets, measured from
        /// the direction's start edge. It is scaled into the range and rounded by Convert.ToInt32,
        /// which rounds halves to even. For example, with range 0 to 100, width 200, bar 10,
        /// right-to-left and X 150: d = (200 - 150 - 5) / 190 ≈ 0.237, giving value 24.
        /// </summary>
        private void PointToValue()
        {
            if (_isRound)
            {
                _fCapWidth = _barSize;
                _fCapHalfWidth = _barSize / 2f;
            }
            else _fCapWidth = _fCapHalfWidth = 0;

            if (_orientation == Orientation.HorizontalLr)
            {
                var d = (_mousePoint.X - _fCapHalfWidth) / (Width - _fCapWidth);
                _value = Convert.ToInt32(d * (_maximum - _minimum) + _minimum);
            }
            else if (_orientation == Orientation.HorizontalRl)
            {
                var d = (Width - _mousePoint.X - _fCapHalfWidth) / (Width - _fCapWidth);
                _value = Convert.ToInt32(d * (_maximum - _minimum) + _minimum);
            }
            else if (_orientation == Orientation.VerticalTb)
            {
                var d = (_mousePoint.Y - _fCapHalfWidth) / (Height - _fCapWidth);
                _value = Convert.ToInt32(d * (_maximum - _minimum) + _minimum);
            }
            else
            {
                var d = (Height - _mousePoint.Y - _fCapHalfWidth) / (Height - _fCapWidth);
                _value = Convert.ToInt32(d * (_maximum - _minimum) + _minimum);
            }

            // A pointer beyond the insets gives d below 0 or above 1, so the result is clamped
            // back into range.
            if (_value < _minimum) _value = _minimum;
            if (_value > _maximum) _value = _maximum;
            if (LValueChanged != null) LValueChanged(this, new LEventArgs(_value));
        }

        /// <summary>
        /// Each tick closes 15% of the remaining gap and repaints only while a gap exists; from 0
        /// toward 100 the fill moves to 15, then 27.75, then about 38.59.
        /// </summary>
        private void AnimateSlider()
        {
            if (_animatedValue < _fPointValue)
            {
                _animatedValue += (_fPointValue - _animatedValue) * 0.15f;
                Invalidate();
            }

            if (_animatedValue > _fPointValue)
            {
                _animatedValue += (_fPointValue - _animatedValue) * 0.15f;
                Invalidate();
            }
        }

        /// <summary>
        /// Inverse of PointToValue. With range 0 to 100, width 200 and bar 10, value 50 gives X =
        /// 0.5 * 190 + 5 = 100. Value 25 gives 52.5 left-to-right and 147.5 right-to-left.
        /// </summary>
        private void ValueToPoint()
        {
            float fCapHalfWidth = 0;
            float fCapWidth = 0;
            if (_isRound)
            {
                fCapWidth = _barSize;
                fCapHalfWidth = _barSize / 2f;
            }

            // Convert.ToSingle keeps the fraction from being cut off by integer division.
            var fPercent = Convert.ToSingle(_value - _minimum) / (_maximum - _minimum);
            if (_orientation == Orientation.HorizontalLr)
            {
                var fX = fPercent * (Width - fCapWidth) + fCapHalfWidth;
                _mousePoint = new PointF(fX, fCapHalfWidth);
            }
            else if (_orientation == Orientation.HorizontalRl)
            {
                var fX = Width - fCapHalfWidth - fPercent * (Width - fCapWidth);
                _mousePoint = new PointF(fX, fCapHalfWidth);
            }
            else if (_orientation == Orientation.VerticalTb)
            {
                var fY = fPercent * (Height - fCapWidth) + fCapHalfWidth;
                _mousePoint = new PointF(fCapHalfWidth, fY);
            }
            else
            {
                var fY = Height - fCapHalfWidth - fPercent * (Height - fCapWidth);
                _mousePoint = new PointF(fCapHalfWidth, fY);
            }
        }

        /// <summary>
        /// The defaults give a rounded 10-pixel bar over 0 to 100, starting at 0, in the first
        /// Orientation member.
        /// </summary>
        private Color _barColor = Color.FromArgb(128, 255, 128);
        private int _barSize = 10;
        private bool _isRound = true;
        private int _maximum = 100;
        private int _minimum;
        private Orientation _orientation;
        private Color _sliderColor = Color.FromArgb(0, 192, 0);
        private int _value;
        private PointF _mousePoint = Point.Empty;
        private MouseStatus _mouseStatus = MouseStatus.Leave;
    }
}
