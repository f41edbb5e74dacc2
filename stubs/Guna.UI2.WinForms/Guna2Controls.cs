// Stand-in for the Guna.UI2.WinForms package, which the NuGet registry here does not serve.
// Each control derives from the nearest WinForms control and holds only the members that the
// program sets: FillColor fills the control, and the other style members are stored as set.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms.Enums
{
    public enum TextBoxStyle
    {
        Default, Material
    }
}

namespace Guna.UI2.WinForms
{
    /// <summary>
    /// Colours of one state of a control (hover, focused, disabled), stored as set.
    /// </summary>
    public class Guna2StateColors
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
    }

    public class Guna2Panel : Panel
    {
        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public int BorderRadius { get; set; }
    }

    public class Guna2Button : Button
    {
        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public bool Animated { get; set; }
        public int BorderRadius { get; set; }
        public Color FocusedColor { get; set; }
        public Color PressedColor { get; set; }
        public Point TextOffset { get; set; }
        public Guna2StateColors DisabledState { get; } = new Guna2StateColors();
        public Guna2StateColors HoverState { get; } = new Guna2StateColors();
    }

    public class Guna2TextBox : TextBox
    {
        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public string DefaultText
        {
            get => Text;
            set => Text = value;
        }

        public bool Animated { get; set; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public string PlaceholderText { get; set; }
        public Enums.TextBoxStyle Style { get; set; }
        public Point TextOffset { get; set; }
        public Guna2StateColors DisabledState { get; } = new Guna2StateColors();
        public Guna2StateColors FocusedState { get; } = new Guna2StateColors();
        public Guna2StateColors HoverState { get; } = new Guna2StateColors();
    }

    public class Guna2PictureBox : PictureBox
    {
        public float ImageRotate { get; set; }
    }

    /// <summary>
    /// Draws a line in FillColor across the middle of the control.
    /// </summary>
    public class Guna2Separator : Control
    {
        protected bool Vertical;

        public Color FillColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(FillColor))
            {
                if (Vertical)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    public class Guna2VSeparator : Guna2Separator
    {
        public Guna2VSeparator()
        {
            Vertical = true;
        }
    }
}
