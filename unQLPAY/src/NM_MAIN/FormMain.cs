/*
 * A window that runs the uninstall once it is first shown and reports the outcome in a read-only
 * text box. The host passes an UninstMgr in through setUninstMgr before showing it. The Shown
 * handler calls go, turns a null into a success line and any text or exception message into a
 * failure report, and appends that to the box. OK closes with DialogResult.OK; the constructor
 * disables it, and the text box's change handler enables it again when the report arrives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NM_MAIN
{
    public class FormMain : Form
    {
        private UninstMgr _mgr;
        private IContainer components;
        private TextBox _tbReport;
        private Button _bnOK;

        //###########################################################
        public FormMain()
        {
            InitializeComponent();
            // Setting the text enables OK, so OK is disabled after it, until the result comes.
            _tbReport.Text = "Uninstalling QL-PAY . . . \r\n";
            _bnOK.Enabled = false;
        }
        /// <summary>
        /// Must be called before the form is shown, because the removal starts from the Shown
        /// event.
        /// </summary>
        public void setUninstMgr(UninstMgr mgr)
        {
            _mgr = mgr;
        }
        //###########################################################
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown. A null result means success. Any returned text,
            // or an exception's message (including one from an unset manager), is appended as the
            // reason for failure.
            string smMsg = null;
            string sRet = null;
            try
            {
                sRet = _mgr.go();
            }
            catch (Exception ex)
            {
                sRet = ex.Message;
            }
            if (sRet == null)
            {
                smMsg = "\r\nQL-PAY Uninstalled!";
            }
            else
            {
                smMsg = "\r\nCould not uninstall QL-PAY!\r\n\r\n" + sRet;
            }
            // Appending changes the text, so TextChanged enables OK only once the outcome is
            // shown.
            _tbReport.Text += smMsg;
        }
        private void _tbReport_TextChanged(object sender, EventArgs e)
        {
            // Any change to the report enables OK, which includes the constructor's first line;
            // that is why the constructor disables OK again.
            _bnOK.Enabled = true;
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
            _tbReport = new TextBox();
            _bnOK = new Button();
            SuspendLayout();
            //
            // _tbReport
            //
            _tbReport.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _tbReport.Location = new Point(12, 12);
            _tbReport.Multiline = true;
            _tbReport.Name = "_tbReport";
            _tbReport.ReadOnly = true;
            _tbReport.Size = new Size(427, 201);
            _tbReport.TabIndex = 0;
            _tbReport.TabStop = false;
            _tbReport.TextChanged += new EventHandler(_tbReport_TextChanged);
            //
            // _bnOK
            //
            _bnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _bnOK.DialogResult = DialogResult.OK;
            _bnOK.Location = new Point(196, 219);
            _bnOK.Name = "_bnOK";
            _bnOK.Size = new Size(75, 33);
            _bnOK.TabIndex = 1;
            _bnOK.Text = "OK";
            _bnOK.UseVisualStyleBackColor = true;
            //
            // FormMain
            //
            AutoScaleDimensions = new SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(451, 260);
            Controls.Add(_bnOK);
            Controls.Add(_tbReport);
            Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4);
            Name = "FormMain";
            Text = "QL-PAY  Single-User Uninstall";
            Shown += new EventHandler(FormMain_Shown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
