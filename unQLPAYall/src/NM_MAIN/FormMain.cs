/*
 * Shows a dialog that runs the uninstall as soon as the window first appears, then appends either
 * a success line or the error text to a read-only report. The OK button stays disabled until that
 * report text changes, because the TextChanged handler is what enables it.
 */
using System;
using System.Windows.Forms;

using NM_MAIN;


namespace NM_MAIN
{
    public partial class FormMain : Form
    {

        UninstMgr _mgr;


        public FormMain()
        {
            InitializeComponent();
            // Setting the text enables OK, so OK is disabled after it, until the result comes.
            _tbReport.Text = "Uninstalling QL-PAY . . . \r\n";
            _bnOK.Enabled = false;
        }

        /// <summary>
        /// Must be called before the form is shown, because the Shown handler calls go on this
        /// manager.
        /// </summary>
        public void setUninstMgr(UninstMgr mgr)
        {
            _mgr = mgr;
        }


        private void FormMain_Shown(object sender, EventArgs e)
        {
            string smMsg = null;

            string smErr = null;
            try
            {
                smErr = _mgr.go();
            }
            catch (Exception ex)
            {
                smErr = ex.Message;
            }

            if (smErr == null)
            {
                smMsg = "\r\nQL-PAY Uninstalled!";
            }
            else
            {
                smMsg = "\r\nCould not uninstall QL-PAY!\r\n\r\n" + smErr;
            }

            _tbReport.Text += smMsg;

        }

        private void _tbReport_TextChanged(object sender, EventArgs e)
        {
            _bnOK.Enabled = true;
        }



    }
}
