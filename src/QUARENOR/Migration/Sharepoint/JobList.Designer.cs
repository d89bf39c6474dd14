namespace QUARENOR.Migration.Sharepoint
{
    partial class JobList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlheadingPanel = new System.Windows.Forms.Panel();
            this.lblStep = new System.Windows.Forms.Label();
            this.pnl_Jobs = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_NewJob = new System.Windows.Forms.Button();
            this.pnlheadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlheadingPanel
            // 
            this.pnlheadingPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlheadingPanel.Controls.Add(this.lblStep);
            this.pnlheadingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlheadingPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlheadingPanel.Name = "pnlheadingPanel";
            this.pnlheadingPanel.Size = new System.Drawing.Size(760, 40);
            this.pnlheadingPanel.TabIndex = 0;
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.ForeColor = System.Drawing.Color.White;
            this.lblStep.Location = new System.Drawing.Point(12, 12);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(120, 16);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Migration Jobs";
            // 
            // pnl_Jobs
            // 
            this.pnl_Jobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Jobs.Location = new System.Drawing.Point(0, 40);
            this.pnl_Jobs.Name = "pnl_Jobs";
            this.pnl_Jobs.Padding = new System.Windows.Forms.Padding(10);
            this.pnl_Jobs.Size = new System.Drawing.Size(760, 475);
            this.pnl_Jobs.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_NewJob);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 45);
            this.panel1.TabIndex = 2;
            // 
            // btn_NewJob
            // 
            this.btn_NewJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_NewJob.Location = new System.Drawing.Point(662, 10);
            this.btn_NewJob.Name = "btn_NewJob";
            this.btn_NewJob.Size = new System.Drawing.Size(85, 25);
            this.btn_NewJob.TabIndex = 0;
            this.btn_NewJob.Text = "New Job";
            this.btn_NewJob.UseVisualStyleBackColor = true;
            this.btn_NewJob.Click += new System.EventHandler(this.btn_NewJob_Click);
            // 
            // JobList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Jobs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlheadingPanel);
            this.Name = "JobList";
            this.Size = new System.Drawing.Size(760, 560);
            this.pnlheadingPanel.ResumeLayout(false);
            this.pnlheadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlheadingPanel;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Panel pnl_Jobs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_NewJob;
    }
}
