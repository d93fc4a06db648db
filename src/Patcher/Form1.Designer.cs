namespace Patcher
{
    partial class Form1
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
            this.chkWindowMode = new TallaVio.CheckBox();
            this.btnFbLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkWindowMode
            // 
            this.chkWindowMode.Location = new System.Drawing.Point(20, 20);
            this.chkWindowMode.Name = "chkWindowMode";
            this.chkWindowMode.TabIndex = 0;
            this.chkWindowMode.Click += new System.EventHandler(this.chkWindowMode_Click);
            // 
            // btnFbLogin
            // 
            this.btnFbLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFbLogin.Location = new System.Drawing.Point(20, 60);
            this.btnFbLogin.Name = "btnFbLogin";
            this.btnFbLogin.Size = new System.Drawing.Size(160, 40);
            this.btnFbLogin.TabIndex = 1;
            this.btnFbLogin.Click += new System.EventHandler(this.btnFbLogin_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.chkWindowMode);
            this.Controls.Add(this.btnFbLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private TallaVio.CheckBox chkWindowMode;
        private System.Windows.Forms.Button btnFbLogin;
    }
}
