namespace QUARENOR.Migration.Sharepoint
{
    partial class MainWindow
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip_File = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_NewJob = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_NewJob = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Exit = new System.Windows.Forms.ToolStripButton();
            this.helpSheet = new QUARENOR.Migration.Sharepoint.HelpSheet();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.menuStrip_File.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_File
            // 
            this.menuStrip_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_File});
            this.menuStrip_File.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_File.Name = "menuStrip_File";
            this.menuStrip_File.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip_File.TabIndex = 0;
            // 
            // toolStripMenuItem_File
            // 
            this.toolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_NewJob,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Exit});
            this.toolStripMenuItem_File.Name = "toolStripMenuItem_File";
            this.toolStripMenuItem_File.Text = "&File";
            // 
            // toolStripMenuItem_NewJob
            // 
            this.toolStripMenuItem_NewJob.Name = "toolStripMenuItem_NewJob";
            this.toolStripMenuItem_NewJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItem_NewJob.Text = "&New Job";
            this.toolStripMenuItem_NewJob.Click += new System.EventHandler(this.toolStripMenuItem_NewJob_Click);
            // 
            // toolStripMenuItem_Exit
            // 
            this.toolStripMenuItem_Exit.Name = "toolStripMenuItem_Exit";
            this.toolStripMenuItem_Exit.Text = "E&xit";
            this.toolStripMenuItem_Exit.Click += new System.EventHandler(this.toolStripMenuItem_Exit_Click);
            // 
            // toolStrip_Main
            // 
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_NewJob,
            this.toolStripButton_Exit});
            this.toolStrip_Main.Location = new System.Drawing.Point(0, 24);
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolStrip_Main.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip_Main.TabIndex = 1;
            // 
            // toolStripButton_NewJob
            // 
            this.toolStripButton_NewJob.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_NewJob.Name = "toolStripButton_NewJob";
            this.toolStripButton_NewJob.Text = "New Job";
            this.toolStripButton_NewJob.Click += new System.EventHandler(this.toolStripMenuItem_NewJob_Click);
            // 
            // toolStripButton_Exit
            // 
            this.toolStripButton_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Exit.Name = "toolStripButton_Exit";
            this.toolStripButton_Exit.Text = "Exit";
            this.toolStripButton_Exit.Click += new System.EventHandler(this.toolStripMenuItem_Exit_Click);
            // 
            // helpSheet
            // 
            this.helpSheet.Dock = System.Windows.Forms.DockStyle.Right;
            this.helpSheet.Location = new System.Drawing.Point(770, 49);
            this.helpSheet.Name = "helpSheet";
            this.helpSheet.Size = new System.Drawing.Size(230, 651);
            this.helpSheet.TabIndex = 3;
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 49);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(770, 651);
            this.mainPanel.TabIndex = 2;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.helpSheet);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.menuStrip_File);
            this.MainMenuStrip = this.menuStrip_File;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Express Migrator for Sharepoint";
            this.menuStrip_File.ResumeLayout(false);
            this.menuStrip_File.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Panel mainPanel;
        internal QUARENOR.Migration.Sharepoint.HelpSheet helpSheet;
        internal System.Windows.Forms.MenuStrip menuStrip_File;
        internal System.Windows.Forms.ToolStrip toolStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NewJob;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Exit;
        private System.Windows.Forms.ToolStripButton toolStripButton_NewJob;
        private System.Windows.Forms.ToolStripButton toolStripButton_Exit;
    }
}
