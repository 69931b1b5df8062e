/*
 * A wait form that passes each caption it is given to the base form and shows it in
 * progressPanel1.
 */
using DevExpress.XtraWaitForm;

namespace BitScan
{
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }
    }
}
