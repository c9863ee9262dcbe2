using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pub.EX6.Win.Tests
{
    /// <summary>
    /// Closes every modal dialog (message boxes of Pub.WinForm.Msg included) that opens while it is alive,
    /// recording the dialog's caption. A System.Windows.Forms.Timer, so it runs inside the dialog's own loop.
    /// </summary>
    internal sealed class MsgBoxCloser : IDisposable
    {
        private readonly Timer __Timer = new Timer();
        private readonly ArrayList __Known = new ArrayList(Application.OpenForms);

        /// <summary>Captions of the dialogs closed, in order.</summary>
        public readonly List<string> Captions = new List<string>();

        /// <summary>The answer given to each dialog.</summary>
        public DialogResult Answer = DialogResult.OK;

        /// <param name="keepCaptions">captions of dialogs the test drives itself, left open</param>
        public MsgBoxCloser(params string[] keepCaptions)
        {
            __Timer.Interval = 50;
            __Timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!__Known.Contains(f) && f.Modal && f.Visible && Array.IndexOf(keepCaptions, f.Text) < 0)
                    {
                        __Known.Add(f);
                        Captions.Add(f.Text);
                        f.DialogResult = Answer;
                        f.Close();
                    }
                }
            };
            __Timer.Start();
        }

        public void Dispose()
        {
            __Timer.Dispose();
        }
    }
}
