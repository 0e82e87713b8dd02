namespace NM_MAIN
{
    partial class FormSU
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this._tbDir = new System.Windows.Forms.TextBox();
            this._bnGo = new System.Windows.Forms.Button();
            this._bnCancel = new System.Windows.Forms.Button();
            this._status = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Install QL-PAY executables to:";
            // 
            // _tbDir
            // 
            this._tbDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tbDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tbDir.Location = new System.Drawing.Point(14, 51);
            this._tbDir.Name = "_tbDir";
            this._tbDir.ReadOnly = true;
            this._tbDir.Size = new System.Drawing.Size(643, 26);
            this._tbDir.TabIndex = 1;
            this._tbDir.TabStop = false;
            this._tbDir.Validated += new System.EventHandler(this._tbDir_Validated);
            // 
            // _bnGo
            // 
            this._bnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bnGo.Location = new System.Drawing.Point(559, 227);
            this._bnGo.Name = "_bnGo";
            this._bnGo.Size = new System.Drawing.Size(97, 29);
            this._bnGo.TabIndex = 3;
            this._bnGo.Text = "Continue";
            this._bnGo.UseVisualStyleBackColor = true;
            this._bnGo.Click += new System.EventHandler(this._bnGo_Click);
            // 
            // _bnCancel
            // 
            this._bnCancel.Location = new System.Drawing.Point(12, 227);
            this._bnCancel.Name = "_bnCancel";
            this._bnCancel.Size = new System.Drawing.Size(75, 29);
            this._bnCancel.TabIndex = 4;
            this._bnCancel.Text = "Cancel";
            this._bnCancel.UseVisualStyleBackColor = true;
            this._bnCancel.Click += new System.EventHandler(this._bnCancel_Click);
            // 
            // _status
            // 
            this._status.BackColor = System.Drawing.SystemColors.Control;
            this._status.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._status.ForeColor = System.Drawing.Color.Blue;
            this._status.Location = new System.Drawing.Point(138, 123);
            this._status.Multiline = true;
            this._status.Name = "_status";
            this._status.ReadOnly = true;
            this._status.Size = new System.Drawing.Size(264, 46);
            this._status.TabIndex = 5;
            this._status.TabStop = false;
            this._status.Text = "STATUS";
            // 
            // FormSU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 268);
            this.Controls.Add(this._status);
            this.Controls.Add(this._bnCancel);
            this.Controls.Add(this._bnGo);
            this.Controls.Add(this._tbDir);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSU";
            this.Text = "QL-PAY Installation";
            this.Load += new System.EventHandler(this.FormSU_Load);
            this.Shown += new System.EventHandler(this.FormSU_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _tbDir;
        private System.Windows.Forms.Button _bnGo;
        private System.Windows.Forms.Button _bnCancel;
        private System.Windows.Forms.TextBox _status;
    }
}
