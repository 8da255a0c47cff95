/*
 * Waiting window that keeps pulling focus back to itself. It can be tied to a background worker,
 * in which case a progress bar is shown. It also gives callers progress values, a status text and
 * a cancel flag.
 */
namespace _ixtaroFactory
{
    using _ixtaroFactory.ClientForm;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmWait : FormClientBase
    {
        public FrmWait()
        {
            // An error while building the controls is shown in a message box instead of being
            // thrown, so construction still finishes.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public FrmWait(BackgroundWorker bg)
        {
            try
            {
                this.InitializeComponent();
                this.bgWork = bg;
                // The progress bar is shown only when a worker is supplied.
                this.progSend.Visible = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void FrmWait_Load(object sender, EventArgs e)
        {
            base.Focus();
        }

        /// <summary>
        /// Focus is taken again on every tick, not only on load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            base.Focus();
        }

        public int ValueIndex
        {
            get
            {
                return this.valueCount1;
            }
        }

        public string TextValue
        {
            get
            {
                return this.strShow;
            }
        }

        public bool CancelImageAdding
        {
            get
            {
                return this._CancelImageAdding;
            }
            set
            {
                this._CancelImageAdding = value;
            }
        }
    }
}
