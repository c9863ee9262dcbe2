/*
 * A wait form whose progress panel shows a caption and description taken from resources.
 */
using DevExpress.XtraWaitForm;
using Pub.EX6.Win.Properties;
namespace Pub.EX6.Win.Forms
{
    public class wfMain : DemoWaitForm
    {
        private System.ComponentModel.IContainer components;

        public wfMain()
        {
            InitializeComponent();
            // These lines must come after InitializeComponent, because the panel must exist first.
            this.ProgressPanel.Caption = Resources.ProgressPanelCaption;
            this.ProgressPanel.Description = Resources.ProgressPanelDescription;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "wfMain";
        }
    }
}
