// Stand-in for the DevExpress WinForms suite: the splash-screen manager and the wait form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows one splash form at a time, made from the form type it is given.
    /// </summary>
    public class SplashScreenManager : Component
    {
        static Form splashForm;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ParentForm = parentForm;
            SplashFormType = splashFormType;
        }

        internal Form ParentForm { get; }
        internal Type SplashFormType { get; }

        /// <summary>
        /// Creates a form of the type and shows it; while one is shown, another call throws when
        /// throwExceptionIfAlreadyOpened is true and does nothing otherwise.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (splashForm != null && !splashForm.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened)
                {
                    throw new InvalidOperationException("A splash form is already shown.");
                }
                return;
            }
            splashForm = (Form)Activator.CreateInstance(splashFormType);
            splashForm.StartPosition = FormStartPosition.CenterScreen;
            splashForm.ShowInTaskbar = false;
            splashForm.TopMost = true;
            splashForm.Show(parentForm);
            // Pending events are processed so the window is exposed and painted before the busy
            // caller goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the shown splash form; with none shown, throws when throwExceptionIfAlreadyClosed
        /// is true and does nothing otherwise.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (splashForm == null || splashForm.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("No splash form is shown.");
                }
                return;
            }
            splashForm.Close();
            splashForm.Dispose();
            splashForm = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Shows a caption in bold over a description.
    /// </summary>
    public class ProgressPanel : Panel
    {
        readonly Label caption = new Label();
        readonly Label description = new Label();

        public ProgressPanel()
        {
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.SetBounds(12, 12, 220, 20);
            description.SetBounds(12, 36, 220, 20);
            Controls.Add(caption);
            Controls.Add(description);
        }

        public string Caption
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public string Description
        {
            get { return description.Text; }
            set { description.Text = value; }
        }
    }

    /// <summary>
    /// A small borderless wait form filled by a ProgressPanel.
    /// </summary>
    public class DemoWaitForm : Form
    {
        readonly ProgressPanel progressPanel = new ProgressPanel();

        public DemoWaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(246, 68);
            progressPanel.BorderStyle = BorderStyle.FixedSingle;
            progressPanel.Dock = DockStyle.Fill;
            Controls.Add(progressPanel);
        }

        protected ProgressPanel ProgressPanel
        {
            get { return progressPanel; }
        }
    }
}
