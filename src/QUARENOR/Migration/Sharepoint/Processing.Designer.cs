namespace QUARENOR.Migration.Sharepoint
{
    partial class Processing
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
            this.components = new System.ComponentModel.Container();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.progressBar_Export = new System.Windows.Forms.ProgressBar();
            this.timer_CheckDone = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.Location = new System.Drawing.Point(20, 20);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(250, 14);
            this.lbl_Message.TabIndex = 0;
            this.lbl_Message.Text = "Exporting the selected items, please wait...";
            // 
            // progressBar_Export
            // 
            this.progressBar_Export.Location = new System.Drawing.Point(20, 48);
            this.progressBar_Export.MarqueeAnimationSpeed = 50;
            this.progressBar_Export.Name = "progressBar_Export";
            this.progressBar_Export.Size = new System.Drawing.Size(320, 20);
            this.progressBar_Export.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar_Export.TabIndex = 1;
            // 
            // timer_CheckDone
            // 
            this.timer_CheckDone.Enabled = true;
            this.timer_CheckDone.Interval = 300;
            this.timer_CheckDone.Tick += new System.EventHandler(this.timer_CheckDone_Tick);
            // 
            // Processing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 88);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.progressBar_Export);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Processing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Express Migrator for Sharepoint";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.ProgressBar progressBar_Export;
        private System.Windows.Forms.Timer timer_CheckDone;
    }
}
