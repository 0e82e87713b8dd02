namespace NM_MAIN
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox _tbReport;
        private System.Windows.Forms.Button _bnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._tbReport = new System.Windows.Forms.TextBox();
            this._bnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _tbReport
            // 
            this._tbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._tbReport.Location = new System.Drawing.Point(12, 12);
            this._tbReport.Multiline = true;
            this._tbReport.Name = "_tbReport";
            this._tbReport.ReadOnly = true;
            this._tbReport.Size = new System.Drawing.Size(427, 201);
            this._tbReport.TabIndex = 0;
            this._tbReport.TabStop = false;
            this._tbReport.TextChanged += new System.EventHandler(this._tbReport_TextChanged);
            // 
            // _bnOK
            // 
            this._bnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._bnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._bnOK.Location = new System.Drawing.Point(196, 219);
            this._bnOK.Name = "_bnOK";
            this._bnOK.Size = new System.Drawing.Size(75, 33);
            this._bnOK.TabIndex = 1;
            this._bnOK.Text = "OK";
            this._bnOK.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 260);
            this.Controls.Add(this._bnOK);
            this.Controls.Add(this._tbReport);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormMain";
            this.Text = "QL-PAY  All-User Uninstall";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
