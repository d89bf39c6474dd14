namespace QUARENOR.Migration.Sharepoint
{
    partial class SelectPublicFolder
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbl_Main = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_head = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_getUrl = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serverName = new System.Windows.Forms.TextBox();
            this.btn_Login = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView_Folders = new System.Windows.Forms.TreeView();
            this.imageList_folders = new System.Windows.Forms.ImageList(this.components);
            this.dgv_folderContents = new System.Windows.Forms.DataGridView();
            this.col_Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_EntryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_FolderPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Received = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.imageListFileTypes = new System.Windows.Forms.ImageList(this.components);
            this.tbl_Main.SuspendLayout();
            this.pnl_head.SuspendLayout();
            this.pnl_getUrl.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_folderContents)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl_Main
            // 
            this.tbl_Main.ColumnCount = 1;
            this.tbl_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Main.Controls.Add(this.pnl_head, 0, 0);
            this.tbl_Main.Controls.Add(this.pnl_getUrl, 0, 1);
            this.tbl_Main.Controls.Add(this.splitContainer1, 0, 2);
            this.tbl_Main.Controls.Add(this.panel1, 0, 3);
            this.tbl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_Main.Location = new System.Drawing.Point(0, 0);
            this.tbl_Main.Name = "tbl_Main";
            this.tbl_Main.RowCount = 4;
            this.tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_Main.Size = new System.Drawing.Size(800, 520);
            this.tbl_Main.TabIndex = 0;
            // 
            // pnl_head
            // 
            this.pnl_head.Controls.Add(this.label2);
            this.pnl_head.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_head.Location = new System.Drawing.Point(3, 3);
            this.pnl_head.Name = "pnl_head";
            this.pnl_head.Size = new System.Drawing.Size(794, 44);
            this.pnl_head.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.SteelBlue;
            this.label2.Location = new System.Drawing.Point(10, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Select Exchange public folders and items";
            // 
            // pnl_getUrl
            // 
            this.pnl_getUrl.Controls.Add(this.label1);
            this.pnl_getUrl.Controls.Add(this.txt_serverName);
            this.pnl_getUrl.Controls.Add(this.btn_Login);
            this.pnl_getUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_getUrl.Location = new System.Drawing.Point(3, 53);
            this.pnl_getUrl.Name = "pnl_getUrl";
            this.pnl_getUrl.Size = new System.Drawing.Size(794, 38);
            this.pnl_getUrl.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Exchange Server :";
            // 
            // txt_serverName
            // 
            this.txt_serverName.Location = new System.Drawing.Point(140, 10);
            this.txt_serverName.Name = "txt_serverName";
            this.txt_serverName.Size = new System.Drawing.Size(420, 21);
            this.txt_serverName.TabIndex = 1;
            this.txt_serverName.Text = "Enter Server Name";
            this.txt_serverName.Click += new System.EventHandler(this.txt_serverName_Click);
            // 
            // btn_Login
            // 
            this.btn_Login.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Login.ForeColor = System.Drawing.Color.White;
            this.btn_Login.Location = new System.Drawing.Point(570, 7);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(90, 27);
            this.btn_Login.TabIndex = 2;
            this.btn_Login.Text = "Login";
            this.btn_Login.UseVisualStyleBackColor = false;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 97);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView_Folders);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_folderContents);
            this.splitContainer1.Size = new System.Drawing.Size(794, 370);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeView_Folders
            // 
            this.treeView_Folders.CheckBoxes = true;
            this.treeView_Folders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Folders.ImageList = this.imageList_folders;
            this.treeView_Folders.Name = "treeView_Folders";
            this.treeView_Folders.TabIndex = 0;
            this.treeView_Folders.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Folders_AfterCheck);
            this.treeView_Folders.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Folders_NodeMouseClick);
            // 
            // imageList_folders
            // 
            this.imageList_folders.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_folders.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_folders.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgv_folderContents
            // 
            this.dgv_folderContents.AllowUserToAddRows = false;
            this.dgv_folderContents.AllowUserToDeleteRows = false;
            this.dgv_folderContents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_folderContents.BackgroundColor = System.Drawing.Color.White;
            this.dgv_folderContents.AutoGenerateColumns = false;
            this.dgv_folderContents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_folderContents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Selected,
            this.col_Icon,
            this.col_EntryID,
            this.col_FolderPath,
            this.col_From,
            this.col_Subject,
            this.col_Received,
            this.col_Size});
            this.dgv_folderContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_folderContents.Name = "dgv_folderContents";
            this.dgv_folderContents.RowHeadersVisible = false;
            this.dgv_folderContents.TabIndex = 0;
            this.dgv_folderContents.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_folderContents_CellContentClick);
            // 
            // col_Selected
            // 
            this.col_Selected.DataPropertyName = " ";
            this.col_Selected.HeaderText = "";
            this.col_Selected.Name = "col_Selected";
            // 
            // col_Icon
            // 
            this.col_Icon.DataPropertyName = "  ";
            this.col_Icon.HeaderText = "";
            this.col_Icon.Name = "col_Icon";
            this.col_Icon.ReadOnly = true;
            // 
            // col_EntryID
            // 
            this.col_EntryID.DataPropertyName = "EntryID";
            this.col_EntryID.HeaderText = "EntryID";
            this.col_EntryID.Name = "col_EntryID";
            this.col_EntryID.ReadOnly = true;
            this.col_EntryID.Visible = false;
            // 
            // col_FolderPath
            // 
            this.col_FolderPath.DataPropertyName = "FolderPath";
            this.col_FolderPath.HeaderText = "FolderPath";
            this.col_FolderPath.Name = "col_FolderPath";
            this.col_FolderPath.ReadOnly = true;
            this.col_FolderPath.Visible = false;
            // 
            // col_From
            // 
            this.col_From.DataPropertyName = "From";
            this.col_From.HeaderText = "From";
            this.col_From.Name = "col_From";
            this.col_From.ReadOnly = true;
            // 
            // col_Subject
            // 
            this.col_Subject.DataPropertyName = "Subject";
            this.col_Subject.HeaderText = "Subject";
            this.col_Subject.Name = "col_Subject";
            this.col_Subject.ReadOnly = true;
            // 
            // col_Received
            // 
            this.col_Received.DataPropertyName = "Received";
            this.col_Received.HeaderText = "Received";
            this.col_Received.Name = "col_Received";
            this.col_Received.ReadOnly = true;
            // 
            // col_Size
            // 
            this.col_Size.DataPropertyName = "Size";
            this.col_Size.HeaderText = "Size";
            this.col_Size.Name = "col_Size";
            this.col_Size.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Previous);
            this.panel1.Controls.Add(this.btn_Next);
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 473);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 44);
            this.panel1.TabIndex = 3;
            // 
            // btn_Previous
            // 
            this.btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Previous.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Previous.ForeColor = System.Drawing.Color.White;
            this.btn_Previous.Location = new System.Drawing.Point(490, 10);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(95, 28);
            this.btn_Previous.TabIndex = 0;
            this.btn_Previous.Text = "< Previous";
            this.btn_Previous.UseVisualStyleBackColor = false;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Next.ForeColor = System.Drawing.Color.White;
            this.btn_Next.Location = new System.Drawing.Point(590, 10);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(95, 28);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "Next >";
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(690, 10);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(95, 28);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // imageListFileTypes
            // 
            this.imageListFileTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListFileTypes.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListFileTypes.TransparentColor = System.Drawing.Color.Transparent;
            // Blank placeholders for the file type icons, up to index 22 (getImageIndex).
            for (int i = 0; i <= 22; i++)
            {
                this.imageListFileTypes.Images.Add(new System.Drawing.Bitmap(16, 16));
            }
            // 
            // SelectPublicFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbl_Main);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SelectPublicFolder";
            this.Size = new System.Drawing.Size(800, 520);
            this.Load += new System.EventHandler(this.SelectPublicFolder_Load);
            // Mono raises Enter again from the ActiveControl setter in that handler, without end.
            if (System.Type.GetType("Mono.Runtime") == null)
            {
                this.Enter += new System.EventHandler(this.SelectPublicFolder_Enter);
            }
            this.tbl_Main.ResumeLayout(false);
            this.pnl_head.ResumeLayout(false);
            this.pnl_head.PerformLayout();
            this.pnl_getUrl.ResumeLayout(false);
            this.pnl_getUrl.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_folderContents)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Selected;
        private System.Windows.Forms.DataGridViewImageColumn col_Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_EntryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FolderPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_From;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Size;
    }
}
