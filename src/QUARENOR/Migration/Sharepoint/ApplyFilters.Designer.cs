namespace QUARENOR.Migration.Sharepoint
{
    partial class ApplyFilters
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlheadingPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_Overwrite = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_maintainDates = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBox_createdBetween = new System.Windows.Forms.CheckBox();
            this.date_createdFrom = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.date_createdTo = new System.Windows.Forms.DateTimePicker();
            this.checkBox_modifiedBetween = new System.Windows.Forms.CheckBox();
            this.date_modifiedFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.date_modifiedTo = new System.Windows.Forms.DateTimePicker();
            this.lbl_Disable = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBox_maxFileSize = new System.Windows.Forms.CheckBox();
            this.numeric_FileSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox_excludeType = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fileType = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.listBox_fileTypes = new System.Windows.Forms.ListBox();
            this.btn_remove = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlheadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_FileSize)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlheadingPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 600);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlheadingPanel
            // 
            this.pnlheadingPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlheadingPanel.Controls.Add(this.label4);
            this.pnlheadingPanel.Controls.Add(this.label10);
            this.pnlheadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlheadingPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlheadingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pnlheadingPanel.Name = "pnlheadingPanel";
            this.pnlheadingPanel.Size = new System.Drawing.Size(894, 54);
            this.pnlheadingPanel.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Step 3 : Apply Filters";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(400, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Choose which of the selected files are migrated, and how they are written.";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 484);
            this.panel1.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.checkBox_Overwrite);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.checkBox_maintainDates);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 325);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(892, 110);
            this.panel7.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Options";
            // 
            // checkBox_Overwrite
            // 
            this.checkBox_Overwrite.AutoSize = true;
            this.checkBox_Overwrite.Location = new System.Drawing.Point(20, 30);
            this.checkBox_Overwrite.Name = "checkBox_Overwrite";
            this.checkBox_Overwrite.Size = new System.Drawing.Size(300, 17);
            this.checkBox_Overwrite.TabIndex = 1;
            this.checkBox_Overwrite.Text = "Overwrite files that already exist in SharePoint";
            this.checkBox_Overwrite.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(38, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(420, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Without it, a file that already exists in the target is reported as an error.";
            // 
            // checkBox_maintainDates
            // 
            this.checkBox_maintainDates.AutoSize = true;
            this.checkBox_maintainDates.Location = new System.Drawing.Point(20, 74);
            this.checkBox_maintainDates.Name = "checkBox_maintainDates";
            this.checkBox_maintainDates.Size = new System.Drawing.Size(300, 17);
            this.checkBox_maintainDates.TabIndex = 3;
            this.checkBox_maintainDates.Text = "Keep the files\' created and modified dates";
            this.checkBox_maintainDates.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkBox_createdBetween);
            this.panel6.Controls.Add(this.date_createdFrom);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.date_createdTo);
            this.panel6.Controls.Add(this.checkBox_modifiedBetween);
            this.panel6.Controls.Add(this.date_modifiedFrom);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.date_modifiedTo);
            this.panel6.Controls.Add(this.lbl_Disable);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 220);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(892, 105);
            this.panel6.TabIndex = 3;
            // 
            // checkBox_createdBetween
            // 
            this.checkBox_createdBetween.AutoSize = true;
            this.checkBox_createdBetween.Location = new System.Drawing.Point(20, 10);
            this.checkBox_createdBetween.Name = "checkBox_createdBetween";
            this.checkBox_createdBetween.Size = new System.Drawing.Size(150, 17);
            this.checkBox_createdBetween.TabIndex = 0;
            this.checkBox_createdBetween.Text = "Created between";
            this.checkBox_createdBetween.UseVisualStyleBackColor = true;
            this.checkBox_createdBetween.CheckedChanged += new System.EventHandler(this.checkBox_createdBetween_CheckedChanged);
            // 
            // date_createdFrom
            // 
            this.date_createdFrom.Enabled = false;
            this.date_createdFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_createdFrom.Location = new System.Drawing.Point(200, 8);
            this.date_createdFrom.Name = "date_createdFrom";
            this.date_createdFrom.Size = new System.Drawing.Size(130, 20);
            this.date_createdFrom.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(342, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "and";
            // 
            // date_createdTo
            // 
            this.date_createdTo.Enabled = false;
            this.date_createdTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_createdTo.Location = new System.Drawing.Point(380, 8);
            this.date_createdTo.Name = "date_createdTo";
            this.date_createdTo.Size = new System.Drawing.Size(130, 20);
            this.date_createdTo.TabIndex = 3;
            // 
            // checkBox_modifiedBetween
            // 
            this.checkBox_modifiedBetween.AutoSize = true;
            this.checkBox_modifiedBetween.Location = new System.Drawing.Point(20, 42);
            this.checkBox_modifiedBetween.Name = "checkBox_modifiedBetween";
            this.checkBox_modifiedBetween.Size = new System.Drawing.Size(150, 17);
            this.checkBox_modifiedBetween.TabIndex = 4;
            this.checkBox_modifiedBetween.Text = "Modified between";
            this.checkBox_modifiedBetween.UseVisualStyleBackColor = true;
            this.checkBox_modifiedBetween.CheckedChanged += new System.EventHandler(this.checkBox_modifiedBetween_CheckedChanged);
            // 
            // date_modifiedFrom
            // 
            this.date_modifiedFrom.Enabled = false;
            this.date_modifiedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_modifiedFrom.Location = new System.Drawing.Point(200, 40);
            this.date_modifiedFrom.Name = "date_modifiedFrom";
            this.date_modifiedFrom.Size = new System.Drawing.Size(130, 20);
            this.date_modifiedFrom.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "and";
            // 
            // date_modifiedTo
            // 
            this.date_modifiedTo.Enabled = false;
            this.date_modifiedTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_modifiedTo.Location = new System.Drawing.Point(380, 40);
            this.date_modifiedTo.Name = "date_modifiedTo";
            this.date_modifiedTo.Size = new System.Drawing.Size(130, 20);
            this.date_modifiedTo.TabIndex = 7;
            this.date_modifiedTo.ValueChanged += new System.EventHandler(this.date_modifiedTo_ValueChanged);
            // 
            // lbl_Disable
            // 
            this.lbl_Disable.AutoSize = true;
            this.lbl_Disable.ForeColor = System.Drawing.Color.Red;
            this.lbl_Disable.Location = new System.Drawing.Point(20, 74);
            this.lbl_Disable.Name = "lbl_Disable";
            this.lbl_Disable.Size = new System.Drawing.Size(330, 13);
            this.lbl_Disable.TabIndex = 8;
            this.lbl_Disable.Text = "Date filters do not apply to Exchange public folders.";
            this.lbl_Disable.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBox_maxFileSize);
            this.panel5.Controls.Add(this.numeric_FileSize);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 180);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(892, 40);
            this.panel5.TabIndex = 2;
            // 
            // checkBox_maxFileSize
            // 
            this.checkBox_maxFileSize.AutoSize = true;
            this.checkBox_maxFileSize.Location = new System.Drawing.Point(20, 10);
            this.checkBox_maxFileSize.Name = "checkBox_maxFileSize";
            this.checkBox_maxFileSize.Size = new System.Drawing.Size(150, 17);
            this.checkBox_maxFileSize.TabIndex = 0;
            this.checkBox_maxFileSize.Text = "Maximum file size";
            this.checkBox_maxFileSize.UseVisualStyleBackColor = true;
            this.checkBox_maxFileSize.CheckedChanged += new System.EventHandler(this.checkBox_maxFileSize_CheckedChanged);
            // 
            // numeric_FileSize
            // 
            this.numeric_FileSize.Enabled = false;
            this.numeric_FileSize.Location = new System.Drawing.Point(200, 8);
            this.numeric_FileSize.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numeric_FileSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_FileSize.Name = "numeric_FileSize";
            this.numeric_FileSize.Size = new System.Drawing.Size(80, 20);
            this.numeric_FileSize.TabIndex = 1;
            this.numeric_FileSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(288, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "MB";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBox_excludeType);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txt_fileType);
            this.panel4.Controls.Add(this.btn_Add);
            this.panel4.Controls.Add(this.listBox_fileTypes);
            this.panel4.Controls.Add(this.btn_remove);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(892, 150);
            this.panel4.TabIndex = 1;
            // 
            // checkBox_excludeType
            // 
            this.checkBox_excludeType.AutoSize = true;
            this.checkBox_excludeType.Location = new System.Drawing.Point(20, 6);
            this.checkBox_excludeType.Name = "checkBox_excludeType";
            this.checkBox_excludeType.Size = new System.Drawing.Size(200, 17);
            this.checkBox_excludeType.TabIndex = 0;
            this.checkBox_excludeType.Text = "Exclude files of these types";
            this.checkBox_excludeType.UseVisualStyleBackColor = true;
            this.checkBox_excludeType.CheckedChanged += new System.EventHandler(this.checkBox_excludeType_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Extension:";
            // 
            // txt_fileType
            // 
            this.txt_fileType.Enabled = false;
            this.txt_fileType.Location = new System.Drawing.Point(120, 33);
            this.txt_fileType.Name = "txt_fileType";
            this.txt_fileType.Size = new System.Drawing.Size(150, 20);
            this.txt_fileType.TabIndex = 2;
            this.txt_fileType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_fileType_KeyPress);
            // 
            // btn_Add
            // 
            this.btn_Add.Enabled = false;
            this.btn_Add.Location = new System.Drawing.Point(280, 31);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 24);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // listBox_fileTypes
            // 
            this.listBox_fileTypes.Enabled = false;
            this.listBox_fileTypes.FormattingEnabled = true;
            this.listBox_fileTypes.Items.AddRange(new object[] {
            ".pdf  ; .xml ; .ppt ; .jpg"});
            this.listBox_fileTypes.Location = new System.Drawing.Point(120, 62);
            this.listBox_fileTypes.Name = "listBox_fileTypes";
            this.listBox_fileTypes.Size = new System.Drawing.Size(150, 82);
            this.listBox_fileTypes.TabIndex = 4;
            this.listBox_fileTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_fileTypes_MouseClick);
            // 
            // btn_remove
            // 
            this.btn_remove.Enabled = false;
            this.btn_remove.Location = new System.Drawing.Point(280, 62);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(80, 24);
            this.btn_remove.TabIndex = 5;
            this.btn_remove.Text = "Remove";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(892, 30);
            this.panel2.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(10, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Filters";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(70, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(380, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "A file is migrated only if it passes every checked filter.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_Previous);
            this.panel3.Controls.Add(this.btn_Next);
            this.panel3.Controls.Add(this.btn_Cancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 553);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(894, 44);
            this.panel3.TabIndex = 2;
            // 
            // btn_Previous
            // 
            this.btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Previous.Location = new System.Drawing.Point(556, 8);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(100, 30);
            this.btn_Previous.TabIndex = 0;
            this.btn_Previous.Text = "< Previous";
            this.btn_Previous.UseVisualStyleBackColor = true;
            this.btn_Previous.Click += new System.EventHandler(this.btn_previous_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.Location = new System.Drawing.Point(666, 8);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(100, 30);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "Next >";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(776, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // ApplyFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ApplyFilters";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.ApplyFilters_Load);
            this.Enter += new System.EventHandler(this.ApplyFilters_Enter);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlheadingPanel.ResumeLayout(false);
            this.pnlheadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_FileSize)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
