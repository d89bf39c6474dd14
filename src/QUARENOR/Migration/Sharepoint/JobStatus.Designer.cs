namespace QUARENOR.Migration.Sharepoint
{
    partial class JobStatus
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarTimer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlheadingPanel = new System.Windows.Forms.Panel();
            this.lblStep = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_SharepointLocation = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_JobName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_JobStatus = new System.Windows.Forms.Label();
            this.lbl_TotalFileSizeCaption = new System.Windows.Forms.Label();
            this.lbl_TotalFileSize = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_BytesPerSec = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_TotalFiles = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_TotalCompletedFile = new System.Windows.Forms.Label();
            this.lbl_TotalErrorsCaption = new System.Windows.Forms.Label();
            this.lbl_TotalErrors = new System.Windows.Forms.Label();
            this.lbl_ErrorLog = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_TimeRemaining = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.tab_status = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridview_Pending = new System.Windows.Forms.DataGridView();
            this.PendingFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingSourcePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingDestinationPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PendingUploadStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.PendingMetadata = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage1_processing = new System.Windows.Forms.TabPage();
            this.gridView_Current = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SourcePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinationPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UploadStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.UpdatingMetadata = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridview_Completed = new System.Windows.Forms.DataGridView();
            this.CompletedFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompletedSourcePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompletedDestinationPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompletedUploadStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.CompletedMetadata = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_previous = new System.Windows.Forms.Button();
            this.btn_finish = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlheadingPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tab_status.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Pending)).BeginInit();
            this.tabPage1_processing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Current)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Completed)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarTimer
            // 
            this.progressBarTimer.Enabled = true;
            this.progressBarTimer.Interval = 500;
            this.progressBarTimer.Tick += new System.EventHandler(this.progressBarTimer_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlheadingPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 600);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlheadingPanel
            // 
            this.pnlheadingPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlheadingPanel.Controls.Add(this.lblStep);
            this.pnlheadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlheadingPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlheadingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pnlheadingPanel.Name = "pnlheadingPanel";
            this.pnlheadingPanel.Size = new System.Drawing.Size(894, 44);
            this.pnlheadingPanel.TabIndex = 0;
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStep.ForeColor = System.Drawing.Color.White;
            this.lblStep.Location = new System.Drawing.Point(10, 12);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(200, 20);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Step 5 : Current Status";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tab_status, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(894, 494);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.SetColumnSpan(this.panel2, 2);
            this.tableLayoutPanel3.Size = new System.Drawing.Size(888, 129);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lbl_SharepointLocation);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 22);
            this.panel2.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Target location :";
            // 
            // lbl_SharepointLocation
            // 
            this.lbl_SharepointLocation.AutoSize = true;
            this.lbl_SharepointLocation.Location = new System.Drawing.Point(140, 5);
            this.lbl_SharepointLocation.Name = "lbl_SharepointLocation";
            this.lbl_SharepointLocation.Size = new System.Drawing.Size(0, 13);
            this.lbl_SharepointLocation.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lbl_JobName);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.lbl_JobStatus);
            this.panel3.Controls.Add(this.lbl_TotalFileSizeCaption);
            this.panel3.Controls.Add(this.lbl_TotalFileSize);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lbl_BytesPerSec);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 95);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Job name :";
            // 
            // lbl_JobName
            // 
            this.lbl_JobName.AutoSize = true;
            this.lbl_JobName.Location = new System.Drawing.Point(140, 5);
            this.lbl_JobName.Name = "lbl_JobName";
            this.lbl_JobName.Size = new System.Drawing.Size(0, 13);
            this.lbl_JobName.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Status :";
            // 
            // lbl_JobStatus
            // 
            this.lbl_JobStatus.AutoSize = true;
            this.lbl_JobStatus.Location = new System.Drawing.Point(140, 27);
            this.lbl_JobStatus.Name = "lbl_JobStatus";
            this.lbl_JobStatus.Size = new System.Drawing.Size(0, 13);
            this.lbl_JobStatus.TabIndex = 3;
            // 
            // lbl_TotalFileSizeCaption
            // 
            this.lbl_TotalFileSizeCaption.AutoSize = true;
            this.lbl_TotalFileSizeCaption.Location = new System.Drawing.Point(5, 49);
            this.lbl_TotalFileSizeCaption.Name = "lbl_TotalFileSizeCaption";
            this.lbl_TotalFileSizeCaption.Size = new System.Drawing.Size(60, 13);
            this.lbl_TotalFileSizeCaption.TabIndex = 4;
            this.lbl_TotalFileSizeCaption.Text = "Total size :";
            // 
            // lbl_TotalFileSize
            // 
            this.lbl_TotalFileSize.AutoSize = true;
            this.lbl_TotalFileSize.Location = new System.Drawing.Point(140, 49);
            this.lbl_TotalFileSize.Name = "lbl_TotalFileSize";
            this.lbl_TotalFileSize.Size = new System.Drawing.Size(0, 13);
            this.lbl_TotalFileSize.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Bytes per second :";
            // 
            // lbl_BytesPerSec
            // 
            this.lbl_BytesPerSec.AutoSize = true;
            this.lbl_BytesPerSec.Location = new System.Drawing.Point(140, 71);
            this.lbl_BytesPerSec.Name = "lbl_BytesPerSec";
            this.lbl_BytesPerSec.Size = new System.Drawing.Size(0, 13);
            this.lbl_BytesPerSec.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.lbl_TotalFiles);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.lbl_TotalCompletedFile);
            this.panel4.Controls.Add(this.lbl_TotalErrorsCaption);
            this.panel4.Controls.Add(this.lbl_TotalErrors);
            this.panel4.Controls.Add(this.lbl_ErrorLog);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.lbl_TimeRemaining);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(447, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 95);
            this.panel4.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Total files :";
            // 
            // lbl_TotalFiles
            // 
            this.lbl_TotalFiles.AutoSize = true;
            this.lbl_TotalFiles.Location = new System.Drawing.Point(140, 5);
            this.lbl_TotalFiles.Name = "lbl_TotalFiles";
            this.lbl_TotalFiles.Size = new System.Drawing.Size(0, 13);
            this.lbl_TotalFiles.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Completed files :";
            // 
            // lbl_TotalCompletedFile
            // 
            this.lbl_TotalCompletedFile.AutoSize = true;
            this.lbl_TotalCompletedFile.Location = new System.Drawing.Point(140, 27);
            this.lbl_TotalCompletedFile.Name = "lbl_TotalCompletedFile";
            this.lbl_TotalCompletedFile.Size = new System.Drawing.Size(0, 13);
            this.lbl_TotalCompletedFile.TabIndex = 3;
            // 
            // lbl_TotalErrorsCaption
            // 
            this.lbl_TotalErrorsCaption.AutoSize = true;
            this.lbl_TotalErrorsCaption.Location = new System.Drawing.Point(5, 49);
            this.lbl_TotalErrorsCaption.Name = "lbl_TotalErrorsCaption";
            this.lbl_TotalErrorsCaption.Size = new System.Drawing.Size(40, 13);
            this.lbl_TotalErrorsCaption.TabIndex = 4;
            this.lbl_TotalErrorsCaption.Text = "Errors :";
            // 
            // lbl_TotalErrors
            // 
            this.lbl_TotalErrors.AutoSize = true;
            this.lbl_TotalErrors.Location = new System.Drawing.Point(140, 49);
            this.lbl_TotalErrors.Name = "lbl_TotalErrors";
            this.lbl_TotalErrors.Size = new System.Drawing.Size(0, 13);
            this.lbl_TotalErrors.TabIndex = 5;
            // 
            // lbl_ErrorLog
            // 
            this.lbl_ErrorLog.AutoSize = true;
            this.lbl_ErrorLog.Location = new System.Drawing.Point(200, 49);
            this.lbl_ErrorLog.Name = "lbl_ErrorLog";
            this.lbl_ErrorLog.Size = new System.Drawing.Size(80, 13);
            this.lbl_ErrorLog.TabIndex = 6;
            this.lbl_ErrorLog.TabStop = true;
            this.lbl_ErrorLog.Text = "Open error log";
            this.lbl_ErrorLog.Visible = false;
            this.lbl_ErrorLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_ErrorLog_LinkClicked);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Time remaining :";
            // 
            // lbl_TimeRemaining
            // 
            this.lbl_TimeRemaining.AutoSize = true;
            this.lbl_TimeRemaining.Location = new System.Drawing.Point(140, 71);
            this.lbl_TimeRemaining.Name = "lbl_TimeRemaining";
            this.lbl_TimeRemaining.Size = new System.Drawing.Size(0, 13);
            this.lbl_TimeRemaining.TabIndex = 8;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 138);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(888, 30);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(94, 24);
            this.panel6.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Progress :";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.prgBar);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(103, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(782, 24);
            this.panel5.TabIndex = 1;
            // 
            // prgBar
            // 
            this.prgBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgBar.Location = new System.Drawing.Point(0, 0);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(782, 24);
            this.prgBar.TabIndex = 0;
            // 
            // tab_status
            // 
            this.tab_status.Controls.Add(this.tabPage2);
            this.tab_status.Controls.Add(this.tabPage1_processing);
            this.tab_status.Controls.Add(this.tabPage1);
            this.tab_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_status.Location = new System.Drawing.Point(3, 174);
            this.tab_status.Name = "tab_status";
            this.tab_status.SelectedIndex = 0;
            this.tab_status.Size = new System.Drawing.Size(888, 317);
            this.tab_status.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridview_Pending);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(880, 291);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Pending";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridview_Pending
            // 
            this.gridview_Pending.AllowUserToAddRows = false;
            this.gridview_Pending.AllowUserToDeleteRows = false;
            this.gridview_Pending.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridview_Pending.BackgroundColor = System.Drawing.Color.White;
            this.gridview_Pending.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridview_Pending.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PendingFileName,
            this.PendingSourcePath,
            this.PendingDestinationPath,
            this.PendingUploadStatus,
            this.PendingMetadata});
            this.gridview_Pending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridview_Pending.Location = new System.Drawing.Point(0, 0);
            this.gridview_Pending.Name = "gridview_Pending";
            this.gridview_Pending.ReadOnly = true;
            this.gridview_Pending.RowHeadersVisible = false;
            this.gridview_Pending.Size = new System.Drawing.Size(880, 291);
            this.gridview_Pending.TabIndex = 0;
            // 
            // PendingFileName
            // 
            this.PendingFileName.FillWeight = 25F;
            this.PendingFileName.HeaderText = "File name";
            this.PendingFileName.Name = "PendingFileName";
            this.PendingFileName.ReadOnly = true;
            // 
            // PendingSourcePath
            // 
            this.PendingSourcePath.FillWeight = 30F;
            this.PendingSourcePath.HeaderText = "Source path";
            this.PendingSourcePath.Name = "PendingSourcePath";
            this.PendingSourcePath.ReadOnly = true;
            // 
            // PendingDestinationPath
            // 
            this.PendingDestinationPath.FillWeight = 30F;
            this.PendingDestinationPath.HeaderText = "Destination";
            this.PendingDestinationPath.Name = "PendingDestinationPath";
            this.PendingDestinationPath.ReadOnly = true;
            // 
            // PendingUploadStatus
            // 
            this.PendingUploadStatus.FillWeight = 8F;
            this.PendingUploadStatus.HeaderText = "Upload";
            this.PendingUploadStatus.Name = "PendingUploadStatus";
            this.PendingUploadStatus.ReadOnly = true;
            // 
            // PendingMetadata
            // 
            this.PendingMetadata.FillWeight = 8F;
            this.PendingMetadata.HeaderText = "Metadata";
            this.PendingMetadata.Name = "PendingMetadata";
            this.PendingMetadata.ReadOnly = true;
            // 
            // tabPage1_processing
            // 
            this.tabPage1_processing.Controls.Add(this.gridView_Current);
            this.tabPage1_processing.Location = new System.Drawing.Point(4, 22);
            this.tabPage1_processing.Name = "tabPage1_processing";
            this.tabPage1_processing.Size = new System.Drawing.Size(880, 291);
            this.tabPage1_processing.TabIndex = 1;
            this.tabPage1_processing.Text = "Processing";
            this.tabPage1_processing.UseVisualStyleBackColor = true;
            // 
            // gridView_Current
            // 
            this.gridView_Current.AllowUserToAddRows = false;
            this.gridView_Current.AllowUserToDeleteRows = false;
            this.gridView_Current.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridView_Current.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Current.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Current.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.SourcePath,
            this.DestinationPath,
            this.UploadStatus,
            this.UpdatingMetadata});
            this.gridView_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Current.Location = new System.Drawing.Point(0, 0);
            this.gridView_Current.Name = "gridView_Current";
            this.gridView_Current.ReadOnly = true;
            this.gridView_Current.RowHeadersVisible = false;
            this.gridView_Current.Size = new System.Drawing.Size(880, 291);
            this.gridView_Current.TabIndex = 0;
            // 
            // FileName
            // 
            this.FileName.FillWeight = 25F;
            this.FileName.HeaderText = "File name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // SourcePath
            // 
            this.SourcePath.FillWeight = 30F;
            this.SourcePath.HeaderText = "Source path";
            this.SourcePath.Name = "SourcePath";
            this.SourcePath.ReadOnly = true;
            // 
            // DestinationPath
            // 
            this.DestinationPath.FillWeight = 30F;
            this.DestinationPath.HeaderText = "Destination";
            this.DestinationPath.Name = "DestinationPath";
            this.DestinationPath.ReadOnly = true;
            // 
            // UploadStatus
            // 
            this.UploadStatus.FillWeight = 8F;
            this.UploadStatus.HeaderText = "Upload";
            this.UploadStatus.Name = "UploadStatus";
            this.UploadStatus.ReadOnly = true;
            // 
            // UpdatingMetadata
            // 
            this.UpdatingMetadata.FillWeight = 8F;
            this.UpdatingMetadata.HeaderText = "Metadata";
            this.UpdatingMetadata.Name = "UpdatingMetadata";
            this.UpdatingMetadata.ReadOnly = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridview_Completed);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(880, 291);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Completed";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridview_Completed
            // 
            this.gridview_Completed.AllowUserToAddRows = false;
            this.gridview_Completed.AllowUserToDeleteRows = false;
            this.gridview_Completed.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridview_Completed.BackgroundColor = System.Drawing.Color.White;
            this.gridview_Completed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridview_Completed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CompletedFileName,
            this.CompletedSourcePath,
            this.CompletedDestinationPath,
            this.CompletedUploadStatus,
            this.CompletedMetadata});
            this.gridview_Completed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridview_Completed.Location = new System.Drawing.Point(0, 0);
            this.gridview_Completed.Name = "gridview_Completed";
            this.gridview_Completed.ReadOnly = true;
            this.gridview_Completed.RowHeadersVisible = false;
            this.gridview_Completed.Size = new System.Drawing.Size(880, 291);
            this.gridview_Completed.TabIndex = 0;
            // 
            // CompletedFileName
            // 
            this.CompletedFileName.FillWeight = 25F;
            this.CompletedFileName.HeaderText = "File name";
            this.CompletedFileName.Name = "CompletedFileName";
            this.CompletedFileName.ReadOnly = true;
            // 
            // CompletedSourcePath
            // 
            this.CompletedSourcePath.FillWeight = 30F;
            this.CompletedSourcePath.HeaderText = "Source path";
            this.CompletedSourcePath.Name = "CompletedSourcePath";
            this.CompletedSourcePath.ReadOnly = true;
            // 
            // CompletedDestinationPath
            // 
            this.CompletedDestinationPath.FillWeight = 30F;
            this.CompletedDestinationPath.HeaderText = "Destination";
            this.CompletedDestinationPath.Name = "CompletedDestinationPath";
            this.CompletedDestinationPath.ReadOnly = true;
            // 
            // CompletedUploadStatus
            // 
            this.CompletedUploadStatus.FillWeight = 8F;
            this.CompletedUploadStatus.HeaderText = "Upload";
            this.CompletedUploadStatus.Name = "CompletedUploadStatus";
            this.CompletedUploadStatus.ReadOnly = true;
            // 
            // CompletedMetadata
            // 
            this.CompletedMetadata.FillWeight = 8F;
            this.CompletedMetadata.HeaderText = "Metadata";
            this.CompletedMetadata.Name = "CompletedMetadata";
            this.CompletedMetadata.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_previous);
            this.panel1.Controls.Add(this.btn_finish);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 553);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 44);
            this.panel1.TabIndex = 2;
            // 
            // btn_previous
            // 
            this.btn_previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_previous.Enabled = false;
            this.btn_previous.Location = new System.Drawing.Point(556, 8);
            this.btn_previous.Name = "btn_previous";
            this.btn_previous.Size = new System.Drawing.Size(100, 30);
            this.btn_previous.TabIndex = 0;
            this.btn_previous.Text = "< Previous";
            this.btn_previous.UseVisualStyleBackColor = true;
            this.btn_previous.Click += new System.EventHandler(this.btn_previous_Click);
            // 
            // btn_finish
            // 
            this.btn_finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_finish.Enabled = false;
            this.btn_finish.Location = new System.Drawing.Point(666, 8);
            this.btn_finish.Name = "btn_finish";
            this.btn_finish.Size = new System.Drawing.Size(100, 30);
            this.btn_finish.TabIndex = 1;
            this.btn_finish.Text = "Finish";
            this.btn_finish.UseVisualStyleBackColor = true;
            this.btn_finish.Click += new System.EventHandler(this.btn_finish_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(776, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click_1);
            // 
            // JobStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "JobStatus";
            this.Size = new System.Drawing.Size(900, 600);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlheadingPanel.ResumeLayout(false);
            this.pnlheadingPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tab_status.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Pending)).EndInit();
            this.tabPage1_processing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Current)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridview_Completed)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
