/*
 * Declares two enums: mouse interaction states and four horizontal or vertical orientations.
 */
namespace DemoControls
{
    public enum MouseStatus
    {
        Enter, Leave, Down, Up
    }
    public enum Orientation
    {
        HorizontalLr, HorizontalRl, VerticalBt, VerticalTb
    }
}
