/*
 * xUnit tests that run the program's entry point and drive its controls directly. Startup is
 * checked by a WinForms timer that inspects the open forms from inside the program's own message
 * loop. The other tests build a Main form, a lone slider or a lone panel, set properties or feed
 * input, and check values and rendered pixels.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DemoControls;
using Eclipse.Controls;
using Eclipse_2._0.UI;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Calls a protected member of Control, the way the message loop reaches it.
        /// </summary>
        private static object Call(Control control, string method, params object[] args)
        {
            // The method is looked up on Control, but Invoke dispatches virtually, so an override
            // in the control's own class runs.
            return typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        private static Control Find(Control parent, string name)
        {
            // Searches all descendants; with no match the indexing throws and the test fails.
            return parent.Controls.Find(name, true)[0];
        }

        [Theory]
        [InlineData("btnLogin", true)]
        [InlineData("guna2Button1", false)]
        public void StartShowsLoginThenMainWindowOnlyAfterContinue(string button, bool mainOpens)
        {
            // Null until a tick sees a non-Main form, taken as the login screen: that tick checks
            // its images and clicks the button, and a later tick closes it if it is still open.
            bool? imagesLoaded = null;
            var mainOpened = false;
            // A WinForms timer ticks on the UI thread, so it keeps firing while the entry point
            // below runs its message loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is Main)
                    {
                        mainOpened = true;
                        form.Close();
                    }
                    else if (imagesLoaded == null)
                    {
                        imagesLoaded = Find(form, "pnlBackground").BackgroundImage != null
                            && ((PictureBox)Find(form, "guna2PictureBox1")).Image != null;
                        ((Button)Find(form, button)).PerformClick();
                    }
                    else
                    {
                        // The click did not close the login screen.
                        form.Close();
                    }
                    return;
                }
            };
            timer.Start();

            // Blocks until the program's message loop ends, once the timer has closed its forms.
            typeof(Main).Assembly.EntryPoint.Invoke(null, null);

            timer.Dispose();
            // Also fails when no login form was seen and the value is still null.
            Assert.True(imagesLoaded);
            Assert.Equal(mainOpens, mainOpened);
        }

        [Fact]
        public void SliderSetsPanelOpacity()
        {
            using (var main = new Main())
            {
                ((LTrackBar)Find(main, "lTrackBar1")).LValue = 30;

                // Setting LValue raises LValueChanged, whose handler in Main copies the value into
                // Opacity.
                Assert.Equal(30, ((ExtendedPanel)Find(main, "extendedPanel1")).Opacity);
            }
        }

        [Fact]
        public void BindHandlerTakesNextKeyPressed()
        {
            using (var main = new Main())
            {
                // Showing the form creates the window handles the message below needs.
                main.Show();
                var bind = (Button)Find(main, "BindHandler");

                bind.PerformClick();
                Assert.Equal("0x0000 listening..", bind.Text);

                // 0x100 is WM_KEYDOWN with Keys.F as the key code; the button passes it first to
                // the form's key preview, which raises Main's KeyDown.
                var keyDown = Message.Create(bind.Handle, 0x100, (System.IntPtr)Keys.F, System.IntPtr.Zero);
                Call(bind, "ProcessKeyMessage", keyDown);
                Assert.Equal("0x0046 F", bind.Text);
            }
        }

        /// <summary>
        /// Each press uses the same x and y, so the orientation alone picks the axis: at 105 of
        /// 200, the forward directions give 53 and the reversed ones give 47, while 2 and 199 give
        /// 0 and 100.
        /// </summary>
        [Theory]
        [InlineData(DemoControls.Orientation.HorizontalLr, 105, 53)]
        [InlineData(DemoControls.Orientation.HorizontalRl, 105, 47)]
        [InlineData(DemoControls.Orientation.VerticalBt, 105, 47)]
        [InlineData(DemoControls.Orientation.VerticalTb, 105, 53)]
        [InlineData(DemoControls.Orientation.HorizontalLr, 2, 0)]
        [InlineData(DemoControls.Orientation.HorizontalLr, 199, 100)]
        public void SliderPressSetsValueFromPosition(DemoControls.Orientation orientation, int at, int expected)
        {
            using (var slider = new LTrackBar { Width = 200 })
            {
                slider.LOrientation = orientation;
                object raised = null;
                // The press must also raise LValueChanged with the same value.
                slider.LValueChanged += (sender, e) => raised = e.Value;

                Call(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, at, at, 0));

                Assert.Equal(expected, slider.LValue);
                Assert.Equal(expected, raised);
            }
        }

        [Fact]
        public void SliderKeepsValueAndRangeRules()
        {
            using (var slider = new LTrackBar())
            {
                // Values are clamped to the default range of 0 to 100; a maximum of 0 becomes 1
                // and a negative minimum becomes 0.
                slider.LValue = 150;
                Assert.Equal(100, slider.LValue);
                slider.LValue = -5;
                Assert.Equal(0, slider.LValue);
                slider.LMaximum = 0;
                Assert.Equal(1, slider.LMaximum);
                slider.LMinimum = -3;
                Assert.Equal(0, slider.LMinimum);
            }
        }

        [Fact]
        public void SliderFillFollowsValueAfterOtherSlidersAreDisposed()
        {
            // Disposed sliders must hold nothing that keeps a new slider's fill from easing.
            for (var i = 0; i < 4; i++)
                new LTrackBar().Dispose();

            // The fill eases toward the new value, so messages are pumped for 500 ms before the
            // pixel three quarters along is checked.
            using (var form = new Form())
            using (var bitmap = new Bitmap(200, 10))
            {
                var slider = new LTrackBar { Width = 200 };
                form.Controls.Add(slider);
                form.Show();
                slider.LValue = 100;
                var end = System.DateTime.Now.AddMilliseconds(500);
                while (System.DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(5);
                }

                slider.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 10));
                Assert.Equal(slider.LSliderColor.ToArgb(), bitmap.GetPixel(150, 5).ToArgb());
            }
        }

        [Fact]
        public void SliderKeepsSizeRules()
        {
            using (var slider = new LTrackBar { Width = 200 })
            {
                // The bar size has a floor of 1 and sets the thickness; a vertical orientation
                // swaps width and height.
                slider.LBarSize = 0;
                Assert.Equal(1, slider.LBarSize);
                Assert.Equal(new Size(200, 1), slider.Size);

                slider.LOrientation = DemoControls.Orientation.VerticalTb;
                Assert.Equal(new Size(1, 200), slider.Size);
            }
        }

        [Fact]
        public void PanelTakesOpacityFrom0To100AndTintsOverItsParent()
        {
            using (var parent = new Panel { BackColor = Color.Black, Size = new Size(20, 20) })
            using (var panel = new ExtendedPanel { BackColor = Color.White, Size = new Size(20, 20) })
            using (var bitmap = new Bitmap(20, 20))
            {
                // Only values from 0 to 100 inclusive are accepted.
                Assert.Throws<System.ArgumentException>(() => panel.Opacity = -1);
                Assert.Throws<System.ArgumentException>(() => panel.Opacity = 101);
                panel.Opacity = 100;
                panel.Opacity = 0;
                Assert.Equal(0, panel.Opacity);

                parent.Controls.Add(panel);
                panel.Opacity = 50;
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 20, 20));
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 20, 20));
                // White at 50 percent over the black parent gives 255 × 50 / 100 = 127.5, read
                // back as 127.
                Assert.Equal(127, bitmap.GetPixel(10, 10).R);
            }
        }
    }
}
