/*
 * A Panel with double buffering turned on, so its painting happens off-screen without flicker.
 */
using System.Windows.Forms;

namespace Vendetta.Controls
{
    internal class DrawPanel : Panel
    {
        public DrawPanel()
        {
            DoubleBuffered = true;
        }
    }
}
