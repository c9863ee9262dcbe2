/*
 * Opens wfMain and checks that its visible labels show 请稍候 and 正在加载.... CollectShownTexts walks
 * the whole control tree depth first and gathers the text of visible labels.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Pub.EX6.Win.Forms;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class WfMainTests
    {
        static void CollectShownTexts(Control parent, List<string> texts)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Visible && child is Label)
                {
                    texts.Add(child.Text);
                }
                // The walk recurses into every child, label or not, so labels inside nested panels
                // are found too.
                CollectShownTexts(child, texts);
            }
        }

        [Fact]
        public void WfMain_ShowsTheResourceCaptionAndDescription()
        {
            using (wfMain form = new wfMain())
            {
                form.Show();
                // DoEvents lets the form's load and layout run before its labels are read.
                Application.DoEvents();

                List<string> texts = new List<string>();
                CollectShownTexts(form, texts);
                Assert.Contains("请稍候", texts);
                Assert.Contains("正在加载...", texts);
            }
        }
    }
}
