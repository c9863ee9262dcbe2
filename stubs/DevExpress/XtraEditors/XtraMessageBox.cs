// Stand-in for the DevExpress WinForms suite: the message box, a plain dialog form whose buttons
// are labelled by the editors' active localizer.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a modal box with the text, caption, icon and buttons, the first button the default.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Shows a modal box with the text, caption, icon and buttons and returns the button chosen.
        /// Escape and the close box answer Cancel, or OK where OK is the only button; a Yes/No box
        /// has neither.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    results = new[] { DialogResult.OK, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.YesNo:
                    results = new[] { DialogResult.Yes, DialogResult.No };
                    break;
                case MessageBoxButtons.YesNoCancel:
                    results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    break;
                default:
                    results = new[] { DialogResult.OK };
                    break;
            }
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.ControlBox = buttons != MessageBoxButtons.YesNo;

                int left = 12;
                Icon image = IconOf(icon);
                if (image != null)
                {
                    PictureBox picture = new PictureBox();
                    picture.Image = image.ToBitmap();
                    picture.SetBounds(12, 12, 32, 32);
                    form.Controls.Add(picture);
                    left = 56;
                }
                Label label = new Label();
                label.Text = text;
                label.AutoSize = true;
                label.MaximumSize = new Size(400, 0);
                label.Location = new Point(left, 12);
                form.Controls.Add(label);

                int width = Math.Max(left + label.PreferredSize.Width, results.Length * 81) + 12;
                int top = Math.Max(44, 12 + label.PreferredSize.Height) + 12;
                form.ClientSize = new Size(width, top + 35);
                for (int i = 0; i < results.Length; i++)
                {
                    SimpleButton button = new SimpleButton();
                    button.Text = Localizer.Active.GetLocalizedString(TextIdOf(results[i]));
                    button.DialogResult = results[i];
                    button.SetBounds(width - (results.Length - i) * 81, top, 75, 23);
                    form.Controls.Add(button);
                    if (i == Math.Min((int)defaultButton / 0x100, results.Length - 1))
                    {
                        form.AcceptButton = button;
                        form.ActiveControl = button;
                    }
                    if (buttons != MessageBoxButtons.YesNo && i == results.Length - 1)
                    {
                        form.CancelButton = button;
                    }
                }
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// The system icon for a message box icon; none for MessageBoxIcon.None.
        /// </summary>
        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The editors' string id of the button giving a result.
        /// </summary>
        static EditorsStringId TextIdOf(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel:
                    return EditorsStringId.XtraMessageBoxCancelButtonText;
                case DialogResult.Yes:
                    return EditorsStringId.XtraMessageBoxYesButtonText;
                case DialogResult.No:
                    return EditorsStringId.XtraMessageBoxNoButtonText;
                default:
                    return EditorsStringId.XtraMessageBoxOkButtonText;
            }
        }
    }
}
