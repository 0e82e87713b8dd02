/*
 * Shows the install target folder and, on Continue, runs the installation through an InstallMgr
 * created with the form. The version must be set with setSmVerExe before Continue is clicked.
 */
using System;
using System.Windows.Forms;

namespace NM_MAIN
{
    public partial class FormSU : Form
    {
        InstallMgr _mgr;
	    
	    public FormSU()
	    {
		    InitializeComponent();
            _mgr = new InstallMgr();
	    }

        public void setSmVerExe( string sm )
        {
            _mgr.setSmVerExe( sm );
        }

        public void enableContinue(bool enabled)
        {
            _bnGo.Enabled = enabled;
        }

        public void enableCancel(bool enabled)
        {
            _bnCancel.Enabled = enabled;
        }

        void _tbDir_Validated(object sender, EventArgs e)
        {
        }

        void _bnGo_Click(object sender, EventArgs e)
        {
            _status.Text = "Installing . . .";
            // Forces the status text to paint now, because doInstall runs on the UI thread and
            // blocks the message loop until it returns.
            _status.Refresh();

            enableCancel(false);
            enableContinue(false);

            _mgr.doInstall(_tbDir.Text);
            // Closes whether or not the install succeeded, since doInstall shows its own errors.
            Close();   }

        void _bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void FormSU_Load(object sender, EventArgs e)
        {
            _status.Text = "";
            _tbDir.Text = _mgr.getInitialPath();
            enableCancel(true);
            enableContinue(true);
        }

        private void FormSU_Shown(object sender, EventArgs e)
        {
            _bnCancel.Focus();
        }
    }
}
