// Stand-in for the DevExpress WinForms suite (no registry here serves it): only the types and members
// that BitScan calls, built on System.Windows.Forms. The wait form that a splash screen manager shows.
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        public virtual void SetCaption(string caption) { }
    }

    /// <summary>A caption and a description beside a running progress bar.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(DefaultFont.FontFamily, 11, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Left, Width = 40, Style = ProgressBarStyle.Marquee };

        public ProgressPanel()
        {
            Padding = new Padding(8);
            Controls.Add(description);
            Controls.Add(caption);
            Controls.Add(bar);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type over its parent form while work goes on.</summary>
    public class SplashScreenManager : Component
    {
        readonly Form parentForm;
        readonly Type waitFormType;
        XtraWaitForm.WaitForm waitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => waitForm != null;

        public void ShowWaitForm()
        {
            waitForm = (XtraWaitForm.WaitForm)Activator.CreateInstance(waitFormType);
            var parent = parentForm.Bounds;
            waitForm.Location = new Point(parent.X + (parent.Width - waitForm.Width) / 2, parent.Y + (parent.Height - waitForm.Height) / 2);
            waitForm.Show(parentForm);
        }

        public void SetWaitFormCaption(string caption) => waitForm?.SetCaption(caption);

        public void CloseWaitForm()
        {
            waitForm?.Close();
            waitForm = null;
        }
    }
}
