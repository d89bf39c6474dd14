#pragma warning disable 1591

namespace QUARENOR.Migration.Sharepoint
{
    partial class AddColumn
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Error = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_CreateColumn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_ColumnType = new System.Windows.Forms.ComboBox();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.comboBox_YesNoType = new System.Windows.Forms.ComboBox();
            this.txt_Choice = new System.Windows.Forms.TextBox();
            this.lbl_choiceCaption = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_defaultChoice = new System.Windows.Forms.ComboBox();
            this.lbl_displayChoices = new System.Windows.Forms.Label();
            this.radioBtn_Dropdown = new System.Windows.Forms.RadioButton();
            this.radioBtn_Checkboxes = new System.Windows.Forms.RadioButton();
            this.radioBtn_Radio = new System.Windows.Forms.RadioButton();
            this.radioBtn_FillInYes = new System.Windows.Forms.RadioButton();
            this.radioBtn_FillInNo = new System.Windows.Forms.RadioButton();
            this.lbl_AllowFillIn = new System.Windows.Forms.Label();
            this.lbl_require = new System.Windows.Forms.Label();
            this.radioBtn_requireFalse = new System.Windows.Forms.RadioButton();
            this.radioBtn_requireTrue = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_DefaultValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ColumnName = new System.Windows.Forms.TextBox();
            this.txt_Description = new System.Windows.Forms.TextBox();
            this.groupBox_FillIn = new System.Windows.Forms.GroupBox();
            this.groupBox_ComboFormat = new System.Windows.Forms.GroupBox();
            this.groupBox_require = new System.Windows.Forms.GroupBox();
            this.comboBox_hyperFormat = new System.Windows.Forms.ComboBox();
            this.lbl_urlFormat = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.ForeColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(724, 99);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbl_Error);
            this.panel1.Controls.Add(this.groupBox_ComboFormat);
            this.panel1.Controls.Add(this.groupBox_require);
            this.panel1.Controls.Add(this.groupBox_FillIn);
            this.panel1.Controls.Add(this.txt_Description);
            this.panel1.Controls.Add(this.txt_ColumnName);
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_CreateColumn);
            this.panel1.Controls.Add(this.txt_DefaultValue);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox_ColumnType);
            this.panel1.Controls.Add(this.dateTimePicker);
            this.panel1.Controls.Add(this.comboBox_YesNoType);
            this.panel1.Controls.Add(this.txt_Choice);
            this.panel1.Controls.Add(this.lbl_choiceCaption);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox_defaultChoice);
            this.panel1.Controls.Add(this.comboBox_hyperFormat);
            this.panel1.Controls.Add(this.lbl_urlFormat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 424);
            this.panel1.TabIndex = 3;
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.ForeColor = System.Drawing.Color.Red;
            this.lbl_Error.Location = new System.Drawing.Point(181, 385);
            this.lbl_Error.Name = "lbl_Error";
            this.lbl_Error.Size = new System.Drawing.Size(0, 14);
            this.lbl_Error.TabIndex = 12;
            this.lbl_Error.Visible = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(529, 382);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(149, 33);
            this.btn_Cancel.TabIndex = 13;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Add.ForeColor = System.Drawing.Color.White;
            this.btn_Add.Location = new System.Drawing.Point(362, 382);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(150, 33);
            this.btn_Add.TabIndex = 15;
            this.btn_Add.Text = "Add Column";
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_CreateColumn
            // 
            this.btn_CreateColumn.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_CreateColumn.ForeColor = System.Drawing.Color.White;
            this.btn_CreateColumn.Location = new System.Drawing.Point(133, 382);
            this.btn_CreateColumn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_CreateColumn.Name = "btn_CreateColumn";
            this.btn_CreateColumn.Size = new System.Drawing.Size(222, 33);
            this.btn_CreateColumn.TabIndex = 14;
            this.btn_CreateColumn.Text = "Add Column";
            this.btn_CreateColumn.UseVisualStyleBackColor = false;
            this.btn_CreateColumn.Visible = false;
            this.btn_CreateColumn.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(181, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 14);
            this.label4.TabIndex = 45;
            this.label4.Text = "Column type :";
            // 
            // comboBox_ColumnType
            // 
            this.comboBox_ColumnType.Items.AddRange(new object[] {
            "Single Line Text",
            "Multiple Line Text",
            "Number",
            "Currency",
            "Date and Time",
            "Yes / No (check box)",
            "Choice (menu to choose from)",
            "Hyperlink or Picture"});
            this.comboBox_ColumnType.Location = new System.Drawing.Point(276, 123);
            this.comboBox_ColumnType.Name = "comboBox_ColumnType";
            this.comboBox_ColumnType.Size = new System.Drawing.Size(402, 22);
            this.comboBox_ColumnType.TabIndex = 3;
            this.comboBox_ColumnType.Text = "SelectType";
            this.comboBox_ColumnType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ColumnType_SelectedIndexChanged);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Location = new System.Drawing.Point(-3, -11);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(405, 24);
            this.dateTimePicker.TabIndex = 78;
            this.dateTimePicker.Visible = false;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            this.dateTimePicker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_MouseUp);
            // 
            // comboBox_YesNoType
            // 
            this.comboBox_YesNoType.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBox_YesNoType.Location = new System.Drawing.Point(-3, -25);
            this.comboBox_YesNoType.Name = "comboBox_YesNoType";
            this.comboBox_YesNoType.Size = new System.Drawing.Size(406, 22);
            this.comboBox_YesNoType.TabIndex = 80;
            this.comboBox_YesNoType.Visible = false;
            this.comboBox_YesNoType.SelectedIndexChanged += new System.EventHandler(this.comboBox_YesNoType_SelectedIndexChanged);
            // 
            // txt_Choice
            // 
            this.txt_Choice.Location = new System.Drawing.Point(276, 151);
            this.txt_Choice.Multiline = true;
            this.txt_Choice.Name = "txt_Choice";
            this.txt_Choice.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Choice.Size = new System.Drawing.Size(402, 95);
            this.txt_Choice.TabIndex = 4;
            this.txt_Choice.Visible = false;
            this.txt_Choice.TextChanged += new System.EventHandler(this.txt_Choice_TextChanged);
            this.txt_Choice.Leave += new System.EventHandler(this.txt_Choice_Leave);
            // 
            // lbl_choiceCaption
            // 
            this.lbl_choiceCaption.AutoSize = true;
            this.lbl_choiceCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_choiceCaption.Location = new System.Drawing.Point(63, 153);
            this.lbl_choiceCaption.Name = "lbl_choiceCaption";
            this.lbl_choiceCaption.Size = new System.Drawing.Size(176, 14);
            this.lbl_choiceCaption.TabIndex = 96;
            this.lbl_choiceCaption.Text = "Type each choice on a new line";
            this.lbl_choiceCaption.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "What should the default value be?";
            // 
            // comboBox_defaultChoice
            // 
            this.comboBox_defaultChoice.Location = new System.Drawing.Point(275, 261);
            this.comboBox_defaultChoice.Name = "comboBox_defaultChoice";
            this.comboBox_defaultChoice.Size = new System.Drawing.Size(404, 22);
            this.comboBox_defaultChoice.TabIndex = 6;
            this.comboBox_defaultChoice.Visible = false;
            this.comboBox_defaultChoice.SelectedIndexChanged += new System.EventHandler(this.comboBox_defaultChoice_SelectedIndexChanged);
            // 
            // lbl_displayChoices
            // 
            this.lbl_displayChoices.AutoSize = true;
            this.lbl_displayChoices.Location = new System.Drawing.Point(48, 21);
            this.lbl_displayChoices.Name = "lbl_displayChoices";
            this.lbl_displayChoices.Size = new System.Drawing.Size(218, 14);
            this.lbl_displayChoices.TabIndex = 93;
            this.lbl_displayChoices.Text = "How do you want to display the choices?";
            // 
            // radioBtn_Dropdown
            // 
            this.radioBtn_Dropdown.AutoSize = true;
            this.radioBtn_Dropdown.Location = new System.Drawing.Point(26, 17);
            this.radioBtn_Dropdown.Name = "radioBtn_Dropdown";
            this.radioBtn_Dropdown.Size = new System.Drawing.Size(111, 18);
            this.radioBtn_Dropdown.TabIndex = 0;
            this.radioBtn_Dropdown.TabStop = true;
            this.radioBtn_Dropdown.Text = "Dropdown";
            this.radioBtn_Dropdown.UseVisualStyleBackColor = true;
            this.radioBtn_Dropdown.Visible = false;
            // 
            // radioBtn_Checkboxes
            // 
            this.radioBtn_Checkboxes.AutoSize = true;
            this.radioBtn_Checkboxes.Location = new System.Drawing.Point(202, 17);
            this.radioBtn_Checkboxes.Name = "radioBtn_Checkboxes";
            this.radioBtn_Checkboxes.Size = new System.Drawing.Size(110, 18);
            this.radioBtn_Checkboxes.TabIndex = 2;
            this.radioBtn_Checkboxes.TabStop = true;
            this.radioBtn_Checkboxes.Text = "Checkboxes";
            this.radioBtn_Checkboxes.UseVisualStyleBackColor = true;
            this.radioBtn_Checkboxes.Visible = false;
            this.radioBtn_Checkboxes.CheckedChanged += new System.EventHandler(this.radioBtn_requireTrue_CheckedChanged);
            // 
            // radioBtn_Radio
            // 
            this.radioBtn_Radio.AutoSize = true;
            this.radioBtn_Radio.Location = new System.Drawing.Point(116, 17);
            this.radioBtn_Radio.Name = "radioBtn_Radio";
            this.radioBtn_Radio.Size = new System.Drawing.Size(73, 18);
            this.radioBtn_Radio.TabIndex = 1;
            this.radioBtn_Radio.TabStop = true;
            this.radioBtn_Radio.Text = "Radios";
            this.radioBtn_Radio.UseVisualStyleBackColor = true;
            this.radioBtn_Radio.Visible = false;
            // 
            // radioBtn_FillInYes
            // 
            this.radioBtn_FillInYes.AutoSize = true;
            this.radioBtn_FillInYes.Location = new System.Drawing.Point(26, 16);
            this.radioBtn_FillInYes.Name = "radioBtn_FillInYes";
            this.radioBtn_FillInYes.Size = new System.Drawing.Size(64, 18);
            this.radioBtn_FillInYes.TabIndex = 0;
            this.radioBtn_FillInYes.TabStop = true;
            this.radioBtn_FillInYes.Text = "True";
            this.radioBtn_FillInYes.UseVisualStyleBackColor = true;
            // 
            // radioBtn_FillInNo
            // 
            this.radioBtn_FillInNo.AutoSize = true;
            this.radioBtn_FillInNo.Location = new System.Drawing.Point(116, 16);
            this.radioBtn_FillInNo.Name = "radioBtn_FillInNo";
            this.radioBtn_FillInNo.Size = new System.Drawing.Size(65, 18);
            this.radioBtn_FillInNo.TabIndex = 1;
            this.radioBtn_FillInNo.TabStop = true;
            this.radioBtn_FillInNo.Text = "False";
            this.radioBtn_FillInNo.UseVisualStyleBackColor = true;
            // 
            // lbl_AllowFillIn
            // 
            this.lbl_AllowFillIn.AutoSize = true;
            this.lbl_AllowFillIn.Location = new System.Drawing.Point(72, 21);
            this.lbl_AllowFillIn.Name = "lbl_AllowFillIn";
            this.lbl_AllowFillIn.Size = new System.Drawing.Size(119, 14);
            this.lbl_AllowFillIn.TabIndex = 99;
            this.lbl_AllowFillIn.Text = "Allow \'Fill-In\' choices?";
            // 
            // lbl_require
            // 
            this.lbl_require.AutoSize = true;
            this.lbl_require.Location = new System.Drawing.Point(82, 21);
            this.lbl_require.Name = "lbl_require";
            this.lbl_require.Size = new System.Drawing.Size(186, 14);
            this.lbl_require.TabIndex = 95;
            this.lbl_require.Text = "Require that this column contains :";
            // 
            // radioBtn_requireFalse
            // 
            this.radioBtn_requireFalse.AutoSize = true;
            this.radioBtn_requireFalse.Checked = true;
            this.radioBtn_requireFalse.Location = new System.Drawing.Point(27, 17);
            this.radioBtn_requireFalse.Name = "radioBtn_requireFalse";
            this.radioBtn_requireFalse.Size = new System.Drawing.Size(65, 18);
            this.radioBtn_requireFalse.TabIndex = 0;
            this.radioBtn_requireFalse.TabStop = true;
            this.radioBtn_requireFalse.Text = "False";
            this.radioBtn_requireFalse.UseVisualStyleBackColor = true;
            this.radioBtn_requireFalse.CheckedChanged += new System.EventHandler(this.radioBtn_requireFalse_CheckedChanged);
            // 
            // radioBtn_requireTrue
            // 
            this.radioBtn_requireTrue.AutoSize = true;
            this.radioBtn_requireTrue.Location = new System.Drawing.Point(117, 17);
            this.radioBtn_requireTrue.Name = "radioBtn_requireTrue";
            this.radioBtn_requireTrue.Size = new System.Drawing.Size(64, 18);
            this.radioBtn_requireTrue.TabIndex = 1;
            this.radioBtn_requireTrue.Text = "True";
            this.radioBtn_requireTrue.UseVisualStyleBackColor = true;
            this.radioBtn_requireTrue.CheckedChanged += new System.EventHandler(this.radioBtn_requireTrue_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(98, 232);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "Default Value (Optional) :";
            // 
            // txt_DefaultValue
            // 
            this.txt_DefaultValue.Location = new System.Drawing.Point(276, 227);
            this.txt_DefaultValue.Name = "txt_DefaultValue";
            this.txt_DefaultValue.Size = new System.Drawing.Size(405, 22);
            this.txt_DefaultValue.TabIndex = 5;
            this.txt_DefaultValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_DefaultValue_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(256, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(175, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "Column name : ";
            // 
            // txt_ColumnName
            // 
            this.txt_ColumnName.Location = new System.Drawing.Point(277, 90);
            this.txt_ColumnName.Name = "txt_ColumnName";
            this.txt_ColumnName.Size = new System.Drawing.Size(401, 22);
            this.txt_ColumnName.TabIndex = 1;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(276, 334);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Description.Size = new System.Drawing.Size(402, 22);
            this.txt_Description.TabIndex = 8;
            // 
            // groupBox_FillIn
            // 
            this.groupBox_FillIn.Controls.Add(this.lbl_AllowFillIn);
            this.groupBox_FillIn.Controls.Add(this.radioBtn_FillInYes);
            this.groupBox_FillIn.Controls.Add(this.radioBtn_FillInNo);
            this.groupBox_FillIn.Location = new System.Drawing.Point(68, 357);
            this.groupBox_FillIn.Name = "groupBox_FillIn";
            this.groupBox_FillIn.Size = new System.Drawing.Size(499, 45);
            this.groupBox_FillIn.TabIndex = 13;
            this.groupBox_FillIn.TabStop = false;
            this.groupBox_FillIn.Visible = false;
            // 
            // groupBox_ComboFormat
            // 
            this.groupBox_ComboFormat.Controls.Add(this.radioBtn_Checkboxes);
            this.groupBox_ComboFormat.Controls.Add(this.radioBtn_Dropdown);
            this.groupBox_ComboFormat.Controls.Add(this.lbl_displayChoices);
            this.groupBox_ComboFormat.Controls.Add(this.radioBtn_Radio);
            this.groupBox_ComboFormat.Location = new System.Drawing.Point(68, 186);
            this.groupBox_ComboFormat.Name = "groupBox_ComboFormat";
            this.groupBox_ComboFormat.Size = new System.Drawing.Size(512, 70);
            this.groupBox_ComboFormat.TabIndex = 14;
            this.groupBox_ComboFormat.TabStop = false;
            this.groupBox_ComboFormat.Visible = false;
            // 
            // groupBox_require
            // 
            this.groupBox_require.Controls.Add(this.lbl_require);
            this.groupBox_require.Controls.Add(this.radioBtn_requireFalse);
            this.groupBox_require.Controls.Add(this.radioBtn_requireTrue);
            this.groupBox_require.Location = new System.Drawing.Point(68, 278);
            this.groupBox_require.Name = "groupBox_require";
            this.groupBox_require.Size = new System.Drawing.Size(499, 45);
            this.groupBox_require.TabIndex = 7;
            this.groupBox_require.TabStop = false;
            this.groupBox_require.Visible = false;
            // 
            // comboBox_hyperFormat
            // 
            this.comboBox_hyperFormat.Items.AddRange(new object[] {
            "Hyperlink",
            "Picture"});
            this.comboBox_hyperFormat.Location = new System.Drawing.Point(730, 418);
            this.comboBox_hyperFormat.Name = "comboBox_hyperFormat";
            this.comboBox_hyperFormat.Size = new System.Drawing.Size(
            402, 22);
            this.comboBox_hyperFormat.TabIndex = 5;
            this.comboBox_hyperFormat.Text = "SelectType";
            this.comboBox_hyperFormat.Visible = false;
            // 
            // lbl_urlFormat
            // 
            this.lbl_urlFormat.AutoSize = true;
            this.lbl_urlFormat.Location = new System.Drawing.Point(123, 420);
            this.lbl_urlFormat.Name = "lbl_urlFormat";
            this.lbl_urlFormat.Size = new System.Drawing.Size(132, 14);
            this.lbl_urlFormat.TabIndex = 96;
            this.lbl_urlFormat.Text = "Url format : ";
            this.lbl_urlFormat.Visible = false;
            // 
            // AddColumn
            // 
            this.AcceptButton = this.btn_Add;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(724, 424);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(724, 459);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(724, 459);
            this.Name = "AddColumn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export to Sharepoint";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_CreateColumn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_ColumnName;
        private System.Windows.Forms.TextBox txt_Description;
        private System.Windows.Forms.Label lbl_Error;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.TextBox txt_DefaultValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_ColumnType;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.ComboBox comboBox_YesNoType;
        private System.Windows.Forms.TextBox txt_Choice;
        private System.Windows.Forms.Label lbl_choiceCaption;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_defaultChoice;
        private System.Windows.Forms.Label lbl_displayChoices;
        private System.Windows.Forms.RadioButton radioBtn_Dropdown;
        private System.Windows.Forms.RadioButton radioBtn_Checkboxes;
        private System.Windows.Forms.RadioButton radioBtn_Radio;
        private System.Windows.Forms.RadioButton radioBtn_FillInYes;
        private System.Windows.Forms.RadioButton radioBtn_FillInNo;
        private System.Windows.Forms.Label lbl_AllowFillIn;
        private System.Windows.Forms.Label lbl_require;
        private System.Windows.Forms.RadioButton radioBtn_requireFalse;
        private System.Windows.Forms.RadioButton radioBtn_requireTrue;
        private System.Windows.Forms.GroupBox groupBox_FillIn;
        private System.Windows.Forms.GroupBox groupBox_ComboFormat;
        private System.Windows.Forms.GroupBox groupBox_require;
        private System.Windows.Forms.ComboBox comboBox_hyperFormat;
        private System.Windows.Forms.Label lbl_urlFormat;
    }
}

#pragma warning restore 1591
