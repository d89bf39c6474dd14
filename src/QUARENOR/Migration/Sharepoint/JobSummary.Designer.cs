namespace QUARENOR.Migration.Sharepoint
{
    partial class JobSummary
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_JobName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_JobDescription = new System.Windows.Forms.TextBox();
            this.groupBox_Summary = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_SelectedOption = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_TargetLocation = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_TotalFiles = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_TotalFileSize = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_previous = new System.Windows.Forms.Button();
            this.btn_start = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pnlheadingPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_Summary.SuspendLayout();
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
            this.lblStep.Size = new System.Drawing.Size(200, 16);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Job Summary";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txt_JobName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txt_JobDescription);
            this.panel2.Controls.Add(this.groupBox_Summary);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 475);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Job name * :";
            // 
            // txt_JobName
            // 
            this.txt_JobName.Location = new System.Drawing.Point(140, 20);
            this.txt_JobName.MaxLength = 100;
            this.txt_JobName.Name = "txt_JobName";
            this.txt_JobName.Size = new System.Drawing.Size(400, 20);
            this.txt_JobName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Description :";
            // 
            // txt_JobDescription
            // 
            this.txt_JobDescription.Location = new System.Drawing.Point(140, 52);
            this.txt_JobDescription.Multiline = true;
            this.txt_JobDescription.Name = "txt_JobDescription";
            this.txt_JobDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_JobDescription.Size = new System.Drawing.Size(400, 80);
            this.txt_JobDescription.TabIndex = 3;
            // 
            // groupBox_Summary
            // 
            this.groupBox_Summary.Controls.Add(this.label3);
            this.groupBox_Summary.Controls.Add(this.lbl_SelectedOption);
            this.groupBox_Summary.Controls.Add(this.label4);
            this.groupBox_Summary.Controls.Add(this.lbl_TargetLocation);
            this.groupBox_Summary.Controls.Add(this.label5);
            this.groupBox_Summary.Controls.Add(this.lbl_TotalFiles);
            this.groupBox_Summary.Controls.Add(this.label6);
            this.groupBox_Summary.Controls.Add(this.lbl_TotalFileSize);
            this.groupBox_Summary.Location = new System.Drawing.Point(20, 155);
            this.groupBox_Summary.Name = "groupBox_Summary";
            this.groupBox_Summary.Size = new System.Drawing.Size(720, 150);
            this.groupBox_Summary.TabIndex = 4;
            this.groupBox_Summary.TabStop = false;
            this.groupBox_Summary.Text = "Summary";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Migration option :";
            // 
            // lbl_SelectedOption
            // 
            this.lbl_SelectedOption.AutoEllipsis = true;
            this.lbl_SelectedOption.Location = new System.Drawing.Point(140, 28);
            this.lbl_SelectedOption.Name = "lbl_SelectedOption";
            this.lbl_SelectedOption.Size = new System.Drawing.Size(560, 16);
            this.lbl_SelectedOption.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Target location :";
            // 
            // lbl_TargetLocation
            // 
            this.lbl_TargetLocation.AutoEllipsis = true;
            this.lbl_TargetLocation.Location = new System.Drawing.Point(140, 56);
            this.lbl_TargetLocation.Name = "lbl_TargetLocation";
            this.lbl_TargetLocation.Size = new System.Drawing.Size(560, 16);
            this.lbl_TargetLocation.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Total files :";
            // 
            // lbl_TotalFiles
            // 
            this.lbl_TotalFiles.AutoEllipsis = true;
            this.lbl_TotalFiles.Location = new System.Drawing.Point(140, 84);
            this.lbl_TotalFiles.Name = "lbl_TotalFiles";
            this.lbl_TotalFiles.Size = new System.Drawing.Size(560, 16);
            this.lbl_TotalFiles.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Total size :";
            // 
            // lbl_TotalFileSize
            // 
            this.lbl_TotalFileSize.AutoEllipsis = true;
            this.lbl_TotalFileSize.Location = new System.Drawing.Point(140, 112);
            this.lbl_TotalFileSize.Name = "lbl_TotalFileSize";
            this.lbl_TotalFileSize.Size = new System.Drawing.Size(560, 16);
            this.lbl_TotalFileSize.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_previous);
            this.panel1.Controls.Add(this.btn_start);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 45);
            this.panel1.TabIndex = 2;
            // 
            // btn_previous
            // 
            this.btn_previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_previous.Location = new System.Drawing.Point(480, 10);
            this.btn_previous.Name = "btn_previous";
            this.btn_previous.Size = new System.Drawing.Size(85, 25);
            this.btn_previous.TabIndex = 0;
            this.btn_previous.Text = "< Previous";
            this.btn_previous.UseVisualStyleBackColor = true;
            this.btn_previous.Click += new System.EventHandler(this.btn_previous_Click);
            // 
            // btn_start
            // 
            this.btn_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_start.Location = new System.Drawing.Point(571, 10);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(85, 25);
            this.btn_start.TabIndex = 1;
            this.btn_start.Text = "Start";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(662, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(85, 25);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // JobSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlheadingPanel);
            this.Name = "JobSummary";
            this.Size = new System.Drawing.Size(760, 560);
            this.pnlheadingPanel.ResumeLayout(false);
            this.pnlheadingPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox_Summary.ResumeLayout(false);
            this.groupBox_Summary.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlheadingPanel;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_JobName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_JobDescription;
        private System.Windows.Forms.GroupBox groupBox_Summary;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_SelectedOption;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_TargetLocation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_TotalFiles;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_TotalFileSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_previous;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.Button btn_cancel;
    }
}
