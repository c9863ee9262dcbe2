/*
 * Checks that TransImagesPanel passes its own mouse click to the item under the pointer and draws
 * its items itself. A subclass only opens the protected OnMouseClick. Two 40×40 items, red and
 * blue, sit side by side. The real cursor is moved over blue, then a bitmap of the panel is
 * sampled inside each item.
 */
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class TransImagesPanelTests
    {
        /// <summary>
        /// The panel as the designer places it, with its protected mouse entry point opened for the test.
        /// </summary>
        class ClickablePanel : TransImagesPanel
        {
            public void RaiseMouseClick()
            {
                // The event's position is (0,0), which lies outside both items. The item that
                // receives the click must therefore be found from the cursor position.
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
        }

        static TransImagesPanelItem NewItem(int x, Color color)
        {
            Bitmap bmp = new Bitmap(40, 40);
            using (Graphics g = Graphics.FromImage(bmp))
                g.Clear(color);
            // Red covers x 10 to 50 and blue covers x 100 to 140, both at y 10 to 50 in panel
            // coordinates.
            return new TransImagesPanelItem { Image = bmp, Bounds = new Rectangle(x, 10, 40, 40), SizeMode = PictureBoxSizeMode.StretchImage };
        }

        [Fact]
        public void ItemUnderThePointerGetsThePanelsClick_AndThePanelPaintsItsItems()
        {
            using (Form f = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(300, 200) })
            {
                ClickablePanel panel = new ClickablePanel { Dock = DockStyle.Fill };
                TransImagesPanelItem red = NewItem(10, Color.Red);
                TransImagesPanelItem blue = NewItem(100, Color.Blue);
                panel.Controls.Add(red);
                panel.Controls.Add(blue);
                f.Controls.Add(panel);
                f.Show();
                Application.DoEvents();

                int redClicks = 0, blueClicks = 0;
                red.MouseClick += delegate { redClicks++; };
                blue.MouseClick += delegate { blueClicks++; };
                // Point (20,20) in blue's own coordinates is panel point (120,30), which is inside
                // blue only.
                Cursor.Position = blue.PointToScreen(new Point(20, 20));
                Application.DoEvents();
                panel.RaiseMouseClick();
                Assert.Equal(0, redClicks);
                Assert.Equal(1, blueClicks);

                using (Bitmap shot = new Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(shot, new Rectangle(0, 0, panel.Width, panel.Height));
                    // (30,30) falls inside red and (120,30) inside blue, so each item's colour
                    // must appear in the drawn panel.
                    Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(30, 30).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), shot.GetPixel(120, 30).ToArgb());
                }
            }
        }
    }
}
