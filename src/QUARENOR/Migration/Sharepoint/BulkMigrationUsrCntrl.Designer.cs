namespace QUARENOR.Migration.Sharepoint
{
    partial class BulkMigrationUsrCntrl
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
            this.pnlheadingPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStep = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_NsfFiles = new System.Windows.Forms.DataGridView();
            this.NsfName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserFolderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.openFileDialog_Nsf = new System.Windows.Forms.OpenFileDialog();
            this.pnlheadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_NsfFiles)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlheadingPanel
            // 
            this.pnlheadingPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlheadingPanel.Controls.Add(this.label1);
            this.pnlheadingPanel.Controls.Add(this.lblStep);
            this.pnlheadingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlheadingPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlheadingPanel.Name = "pnlheadingPanel";
            this.pnlheadingPanel.Size = new System.Drawing.Size(640, 60);
            this.pnlheadingPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Add the Lotus Notes databases to migrate and name the folder that receives each one\'s mails.";
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.ForeColor = System.Drawing.Color.White;
            this.lblStep.Location = new System.Drawing.Point(12, 10);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(170, 16);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Step 2 : Select NSF Files";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView_NsfFiles);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(640, 340);
            this.panel1.TabIndex = 1;
            // 
            // dataGridView_NsfFiles
            // 
            this.dataGridView_NsfFiles.AllowUserToAddRows = false;
            this.dataGridView_NsfFiles.AllowUserToDeleteRows = false;
            this.dataGridView_NsfFiles.AutoGenerateColumns = false;
            this.dataGridView_NsfFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_NsfFiles.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_NsfFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NsfName,
            this.UserFolderName});
            this.dataGridView_NsfFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_NsfFiles.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_NsfFiles.Name = "dataGridView_NsfFiles";
            this.dataGridView_NsfFiles.RowHeadersVisible = false;
            this.dataGridView_NsfFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_NsfFiles.Size = new System.Drawing.Size(516, 316);
            this.dataGridView_NsfFiles.TabIndex = 0;
            // 
            // NsfName
            // 
            this.NsfName.DataPropertyName = "NSF Name";
            this.NsfName.FillWeight = 65F;
            this.NsfName.HeaderText = "NSF Name";
            this.NsfName.Name = "NsfName";
            this.NsfName.ReadOnly = true;
            // 
            // UserFolderName
            // 
            this.UserFolderName.DataPropertyName = "User Folder Name";
            this.UserFolderName.FillWeight = 35F;
            this.UserFolderName.HeaderText = "User Folder Name";
            this.UserFolderName.Name = "UserFolderName";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_Remove);
            this.panel3.Controls.Add(this.btn_Add);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(528, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 316);
            this.panel3.TabIndex = 1;
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(12, 35);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(80, 23);
            this.btn_Remove.TabIndex = 1;
            this.btn_Remove.Text = "Remove";
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(12, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_Cancel);
            this.panel2.Controls.Add(this.btn_Next);
            this.panel2.Controls.Add(this.btn_Previous);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 400);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 40);
            this.panel2.TabIndex = 2;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(548, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.Location = new System.Drawing.Point(462, 8);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(80, 23);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "Next >";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Previous
            // 
            this.btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Previous.Location = new System.Drawing.Point(376, 8);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(80, 23);
            this.btn_Previous.TabIndex = 0;
            this.btn_Previous.Text = "< Previous";
            this.btn_Previous.UseVisualStyleBackColor = true;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // openFileDialog_Nsf
            // 
            this.openFileDialog_Nsf.Filter = "Lotus Notes Database (*.nsf)|*.nsf|All files (*.*)|*.*";
            this.openFileDialog_Nsf.Multiselect = true;
            this.openFileDialog_Nsf.Title = "Select NSF Files";
            // 
            // BulkMigrationUsrCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlheadingPanel);
            this.Name = "BulkMigrationUsrCntrl";
            this.Size = new System.Drawing.Size(640, 440);
            this.pnlheadingPanel.ResumeLayout(false);
            this.pnlheadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_NsfFiles)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlheadingPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_NsfFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn NsfName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserFolderName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Previous;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Nsf;
    }
}
