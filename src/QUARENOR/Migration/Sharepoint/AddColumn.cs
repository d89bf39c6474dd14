/*
 * Collects the definition of one new list column (name, type, default value, description and
 * whether it is required) and turns it into both a ListColumnMetaData entry and a matching
 * DataGridView column. The constructor fills the controls, and changing the column type shows only
 * the editors that type needs. Handlers on the type-specific editors copy what the user picks into
 * txt_DefaultValue. btn_Add_Click then validates the input and maps the display type to a type
 * string. It records the metadata in the shared ObjectHolder.obj_ListColumnMetaData dictionary,
 * stores any default in the caller's dictionary, appends the grid column and closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using SharepointLibrary;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Add Column form
    /// </summary>
    public partial class AddColumn : Form
    {
        /// <summary>
        /// The grid that btn_Add_Click appends the new column to; it is null when the parameterless
        /// constructor is used.
        /// </summary>
        private DataGridView g_dataGridView;
        /// <summary>
        /// Holds the text "True" or "False", set by the two require radio handlers and copied into
        /// metaData.IsRequired.
        /// </summary>
        private string required = "False";
        /// <summary>
        /// This is the caller's dictionary object, so the column name to default value pairs added
        /// here are visible to the caller once the form closes.
        /// </summary>
        private ListDictionary m_colNameWithValue;

        /// <summary>
        /// Contructor
        /// </summary>
        public AddColumn()
        {
            required = "False";
            InitializeComponent();
            // Moving the index from -1 to 0 raises comboBox_ColumnType_SelectedIndexChanged, which
            // lays the form out for "Single Line Text".
            comboBox_ColumnType.SelectedIndex = 0;
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="dataGridView">DataGridView Object</param>
        public AddColumn(DataGridView dataGridView, ref ListDictionary colNameWithValue)
        {
            required = "False";
            // InitializeComponent must run first, because the lines below touch controls it
            // creates.
            InitializeComponent();
            g_dataGridView = dataGridView;
            m_colNameWithValue = colNameWithValue;
            comboBox_ColumnType.SelectedIndex = 0;
            // This raises comboBox_YesNoType_SelectedIndexChanged, which writes "0" into
            // txt_DefaultValue; the Text assignment further down clears it again.
            comboBox_YesNoType.SelectedIndex = 0;
            comboBox_defaultChoice.SelectedIndex = -1;
            // Index 0 is "Hyperlink", so a URL column defaults to that format.
            comboBox_hyperFormat.SelectedIndex = 0;
            comboBox_YesNoType.SelectedIndex = 0;
            txt_DefaultValue.Text = "";
            Size = new Size(645, 325);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // The extra flags are ORed onto the base parameters, so every style the base form
                // sets is kept; Windows reads these when the form's handle is created.
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x02000000; //WS_EX_COMPOSITED        
                parms.ExStyle |= 0x00080000; // layered
                return parms;
            }
        }

        /// <summary>
        /// Returns false at the first character that is neither a letter, a digit nor whitespace.
        /// An empty string returns true. For example "Due Date" passes, while "Due-Date" fails at
        /// the '-'. The same test is applied to the name, to non-date defaults and to the
        /// description.
        /// </summary>
        private bool isValidName(string colName)
        {
            for (int i = 0; i < colName.Length; i++)
            {
                if (!char.IsLetterOrDigit(colName[i]) && !char.IsWhiteSpace(colName[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each validation failure shows lbl_Error or an alert and returns with the form still
        /// open. Only the full success path reaches Close. Any exception after the first check ends
        /// in the generic alert in the outer catch.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected here; a name made only of spaces still passes
            // this check and isValidName.
            if (String.IsNullOrEmpty(txt_ColumnName.Text))
            {
                lbl_Error.Visible = true;
                lbl_Error.Text = "Please enter column name.";
                return;
            }

            try
            {
                String colName = txt_ColumnName.Text;
                String default_val = txt_DefaultValue.Text;
                String colType = null;
                string description = txt_Description.Text;

                // "Number" and "Currency" hit the default case and keep their display text as the
                // type string, which is what the integer check and the grid switch below compare
                // against.
                if (comboBox_ColumnType.SelectedItem != null)
                {
                    colType = comboBox_ColumnType.SelectedItem.ToString();
                    switch (colType)
                    {
                        case "Single Line Text":
                            {
                                colType = "Text";
                            }
                            break;
                        case "Multiple Line Text":
                            {
                                colType = "Note";
                            }
                            break;
                        case "Date and Time":
                            {
                                colType = "DateTime";
                            }
                            break;
                        case "Yes / No (check box)":
                            {
                                colType = "Boolean";
                            }
                            break;
                        case "Choice (menu to choose from)":
                            {
                                colType = "Choice";
                            }
                            break;
                        case "Hyperlink or Picture":
                            {
                                colType = "URL";
                            }
                            break;
                        default: break;
                    }
                }
                if (!isValidName(colName))
                {
                    lbl_Error.Text = "Invalid column name.";
                    lbl_Error.Visible = true;
                    txt_ColumnName.Focus();
                    ActiveControl = txt_ColumnName;
                    return;
                }
                if (!String.IsNullOrEmpty(default_val))
                {
                    // Date defaults skip the character test because the picker's text contains
                    // date and time separators that isValidName would reject.
                    if (colType != "DateTime")
                    {
                        if (!isValidName(default_val))
                        {
                            lbl_Error.Text = "Invalid default value.";
                            lbl_Error.Visible = true;
                            txt_ColumnName.Focus();
                            ActiveControl = txt_ColumnName;
                            return;
                        }
                    }
                }

                if (!String.IsNullOrEmpty(default_val))
                {
                    // Number and Currency defaults must parse as an Int32 in the current culture:
                    // "42" and "-7" pass, while "4.5" and "1,000" fail.
                    if (colType == "Currency" || colType == "Number")
                    {
                        try
                        {
                            int.Parse(default_val);
                        }
                        catch (Exception)
                        {
                            lbl_Error.Text = "Invalid default value.";
                            lbl_Error.Visible = true;
                            txt_DefaultValue.Focus();
                            ActiveControl = txt_DefaultValue;
                            return;
                        }
                    }
                }

                if (!String.IsNullOrEmpty(description))
                {
                    if (!isValidName(description))
                    {
                        lbl_Error.Text = "Description contains invalid character.";
                        lbl_Error.Visible = true;
                        txt_ColumnName.Focus();
                        ActiveControl = txt_ColumnName;
                        return;
                    }
                }

                if (ObjectHolder.obj_ListColumnMetaData != null)
                {
                    // A name already present in the shared dictionary is refused before any
                    // metadata or grid column is created.
                    if (ObjectHolder.obj_ListColumnMetaData.ContainsKey(colName))
                    {
                        PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "The column name that you entered is already in use or reserved. Choose another name.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                        return;
                    }
                }
                var metaData = new ListColumnMetaData();

                // For a Choice column the display format is always "Dropdown" and fill-in is
                // always "False". The items are the non-empty lines that the txt_Choice handlers
                // loaded into comboBox_defaultChoice. The default becomes the selected choice
                // rather than the default textbox text.
                if (colType == "Choice")
                {
                    metaData.objCombo = new ListColumnMetaData.ChoiceColumn();
                    metaData.objCombo.Items = new ArrayList();
                    String displayFormat = null;
                    String fillInChoice = null;
                    displayFormat = "Dropdown";
                    fillInChoice = "False";
                    metaData.objCombo.DisplayFormat = displayFormat;
                    metaData.objCombo.FillInChoice = fillInChoice;
                    if (comboBox_defaultChoice.Items.Count > 0)
                    {
                        for (int i = 0; i < comboBox_defaultChoice.Items.Count; i++)
                        {
                            metaData.objCombo.Items.Add(comboBox_defaultChoice.Items[i].ToString());
                        }
                    }
                    default_val = comboBox_defaultChoice.SelectedItem.ToString();
                }

                if (colType.ToUpper() == "URL")
                {
                    metaData.objLinkColumn = new ListColumnMetaData.HyperLinkColumn();
                    // UrlFormat is the combo's text, either "Hyperlink" or "Picture".
                    metaData.objLinkColumn.UrlFormat = comboBox_hyperFormat.SelectedItem.ToString();
                }

                if (colType.ToUpper() == "DATETIME")
                {
                    if (!String.IsNullOrEmpty(default_val))
                    {
                        // The text is parsed with the current culture. In the output format the T
                        // and Z are copied as literal characters, so the local time is written
                        // without conversion.
                        DateTime dt = DateTime.Parse(default_val);
                        default_val = dt.ToString("yyyy-MM-ddTHH:mm:ssZ");
                    }

                }

                if (colType == "Boolean")
                {
                    // The default is read from the Yes/No combo, not from txt_DefaultValue: "Yes"
                    // becomes "1" and anything else becomes "0".
                    default_val = comboBox_YesNoType.SelectedItem.ToString();
                    if (!String.IsNullOrEmpty(default_val))
                    {
                        if (default_val == "Yes")
                        {
                            default_val = "1";
                        }
                        else
                        {
                            default_val = "0";
                        }

                    }
                }

                metaData.DefaultValue = default_val;
                metaData.DataType = colType;
                metaData.Description = description;
                metaData.IsRequired = required;
                // CreateNew marks this entry as a column to create, as opposed to one read from an
                // existing list.
                metaData.CreateNew = true;


                if (ObjectHolder.obj_ListColumnMetaData == null)
                {
                    // The shared dictionary is created on first use; the ContainsKey check above
                    // keeps the Add below from meeting a duplicate key on this path.
                    ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>();
                }
                ObjectHolder.obj_ListColumnMetaData.Add(colName, metaData);

                if (!string.IsNullOrEmpty(default_val))
                {
                    // The metadata keeps "1" or "0", but the caller's dictionary gets "TRUE" or
                    // "FALSE". For example, choosing Yes stores "1" above and "TRUE" here.
                    if (colType == "Boolean")
                    {
                        default_val = default_val == "1" ? "TRUE" : "FALSE";
                    }
                    try
                    {
                        // A duplicate key makes ListDictionary.Add throw; the exception is only
                        // logged, so the grid column is still added.
                        m_colNameWithValue.Add(colName, default_val);
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("AddColumn", "btn_Add_Click->", ex);
                    }
                }
                // valueTypeName begins as the type string and is replaced only for the typed grid
                // columns below.
                string valueTypeName = colType;
                switch (colType)
                {
                    case "Text":
                    case "Note":
                        {
                            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                            col.Name = colName;
                            col.HeaderText = colName;
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    case "Currency":
                    case "Number":
                        {
                            // Type.GetType resolves "System.Int32" to int, so the grid stores
                            // Number and Currency cells as integers.
                            valueTypeName = "System.Int32";
                            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                            col.Name = colName;
                            col.HeaderText = colName;
                            col.ValueType = System.Type.GetType(valueTypeName);
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    case "DateTime":
                        {
                            valueTypeName = "System.DateTime";
                            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                            col.Name = colName;
                            col.HeaderText = colName;
                            col.ValueType = System.Type.GetType(valueTypeName);
                            // Date cells are read-only in the grid, so they cannot be typed in
                            // directly.
                            col.ReadOnly = true;
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    case "Boolean":
                        {
                            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                            col.Name = colName;
                            col.HeaderText = colName;
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    case "URL":
                        {
                            DataGridViewLinkColumn col = new DataGridViewLinkColumn();
                            col.Name = colName;
                            col.HeaderText = colName;
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    case "Choice":
                        {
                            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                            col.Name = colName;
                            col.HeaderText = colName;

                            // The grid combo column offers the same choices that were copied into
                            // metaData.objCombo.Items.
                            if (comboBox_defaultChoice.Items != null)
                            {
                                for (int j = 0; j < comboBox_defaultChoice.Items.Count; j++)
                                {
                                    col.Items.Add(comboBox_defaultChoice.Items[j]);
                                }
                            }
                            g_dataGridView.Columns.Add(col);
                        }
                        break;
                    default: break;
                }
                // Reached only when every check has passed and the column has been added to the
                // grid.
                Close();
            }
            catch (Exception ex)
            {
                // Any exception after the empty-name check lands here, for example a failed
                // DateTime.Parse; the form stays open.
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Invalid Column name or type.", Choice.OK, IconType.ERROR);
                ExceptionLogger.LogError("AddColumn", "btn_Add_Click", ex);
                return;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, which a modal caller
            // receives when the form closes.
            Close();
            return;
        }

        private void comboBox_ColumnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every type change first resets all type-specific controls to the plain-text
                // layout and clears the default, then the checks below show only what the selected
                // type needs.
                txt_DefaultValue.Visible = true;
                txt_DefaultValue.Text = "";
                comboBox_YesNoType.Visible = false;
                comboBox_defaultChoice.Visible = false;
                dateTimePicker.Visible = false;
                txt_Choice.Visible = false;
                lbl_choiceCaption.Visible = false;
                lbl_require.Visible = true;
                groupBox_require.Visible = true;
                lbl_displayChoices.Visible = true;
                lbl_urlFormat.Visible = false;
                comboBox_hyperFormat.Visible = false;
                comboBox_hyperFormat.SelectedIndex = 0;
                Size = new Size(645, 325);

                if (comboBox_ColumnType.SelectedItem == null)
                {
                    return;
                }
                if (comboBox_ColumnType.SelectedItem.ToString() == "Date and Time")
                {
                    // The picker is moved over the default textbox but kept hidden;
                    // txt_DefaultValue_MouseClick swaps the two when the textbox is clicked.
                    txt_DefaultValue.Visible = true;
                    dateTimePicker.Location = txt_DefaultValue.Location;
                    dateTimePicker.Visible = false;
                }
                if (comboBox_ColumnType.SelectedItem.ToString() == "Yes / No (check box)")
                {
                    // The Yes/No combo takes the textbox's place. The require group is hidden, so
                    // `required` keeps whatever value it had last.
                    txt_DefaultValue.Visible = false;
                    comboBox_YesNoType.Location = txt_DefaultValue.Location;
                    comboBox_YesNoType.Visible = true;
                    lbl_require.Visible = false;
                    groupBox_require.Visible = false;
                }

                if (comboBox_ColumnType.SelectedItem.ToString() == "Choice (menu to choose from)")
                {
                    // The choices textbox, its caption and the default-choice combo appear, and
                    // the default combo sits where the textbox was.
                    txt_Choice.Visible = true;
                    lbl_choiceCaption.Visible = true;
                    txt_DefaultValue.Visible = false;
                    comboBox_defaultChoice.Location = txt_DefaultValue.Location;
                    comboBox_defaultChoice.SelectedIndex = -1;
                    comboBox_defaultChoice.Visible = true;
                    Size = new Size(645, 405);

                    int width = Screen.PrimaryScreen.Bounds.Width;
                    int height = Screen.PrimaryScreen.Bounds.Height;
                    int winwidth = width - Width;
                    int winheight = height - Height;
                    // This centres on the primary screen. On a 1920 by 1080 screen the form, held
                    // to its 724 by 459 MinimumSize, is placed at (598, 310).
                    Location = new Point(winwidth / 2, winheight / 2);
                }

                if (comboBox_ColumnType.SelectedItem.ToString() == "Hyperlink or Picture")
                {
                    // The URL format combo replaces the default textbox at the same location.
                    txt_DefaultValue.Visible = false;
                    comboBox_hyperFormat.Visible = true;
                    comboBox_hyperFormat.Location = txt_DefaultValue.Location;
                    lbl_urlFormat.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("AddColumn", "comboBox_ColumnType_SelectedIndexChanged", ex);
            }
        }

        private void txt_DefaultValue_MouseClick(object sender, MouseEventArgs e)
        {

            // The textbox is swapped for the picker only while "Date and Time" is selected; the
            // picker then writes its value back through dateTimePicker_ValueChanged and
            // dateTimePicker_MouseUp.
            if (comboBox_ColumnType.SelectedItem.ToString() == "Date and Time")
            {
                txt_DefaultValue.Visible = false;
                dateTimePicker.Visible = true;
            }
            else
            {
                txt_DefaultValue.Visible = true;
                dateTimePicker.Visible = false;
            }
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is written with the current culture's default format, which
                // btn_Add_Click later reads back with DateTime.Parse.
                txt_DefaultValue.Text = dateTimePicker.Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("AddColumn", "dateTimePicker_ValueChanged", ex);
            }
        }

        private void comboBox_YesNoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_YesNoType.SelectedItem != null)
            {
                // The index is written as "0" for No and "1" for Yes, but btn_Add_Click rereads
                // the combo's selected item instead of this text.
                txt_DefaultValue.Text = comboBox_YesNoType.SelectedIndex.ToString();
            }
        }

        private void txt_Choice_TextChanged(object sender, EventArgs e)
        {
            // The default is cleared on every keystroke because the list of choices it came from
            // is being rebuilt.
            txt_DefaultValue.Text = "";
            try
            {
                String[] lines = txt_Choice.Lines;
                // Lines is empty only when the textbox is empty, for example after the last
                // character is deleted.
                if (lines.Length == 0)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "A Choice column requires atleast one choice. Please try again.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    return;
                }
                comboBox_defaultChoice.Items.Clear();
                // Empty lines are skipped, so the text "Red", "", "Blue" on three lines yields the
                // choices Red and Blue.
                for (int i = 0; i < lines.Length; i++)
                {
                    if (!String.IsNullOrEmpty(lines[i]))
                    {
                        comboBox_defaultChoice.Items.Add(lines[i]);
                    }
                }
                // Selecting the first choice raises comboBox_defaultChoice_SelectedIndexChanged,
                // which puts that choice back into txt_DefaultValue.
                comboBox_defaultChoice.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("AddColumn", "txt_Choice_TextChanged", ex);
            }
        }

        private void txt_Choice_Leave(object sender, EventArgs e)
        {
            try
            {
                String[] lines = txt_Choice.Lines;
                if (lines.Length == 0)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "A Choice column requires atleast one choice. Please try again.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    // Focus is sent back so the user fills in at least one choice before going on.
                    txt_Choice.Focus();
                    return;
                }
                // Same rebuild as on TextChanged; the choice selected before it stays selected.
                object selected = comboBox_defaultChoice.SelectedItem;
                comboBox_defaultChoice.Items.Clear();
                for (int i = 0; i < lines.Length; i++)
                {
                    if (!String.IsNullOrEmpty(lines[i]))
                    {
                        comboBox_defaultChoice.Items.Add(lines[i]);
                    }
                }
                comboBox_defaultChoice.SelectedItem = selected;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("AddColumn", "txt_Choice_Leave", ex);
            }
        }

        private void comboBox_defaultChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_defaultChoice.SelectedItem != null)
            {
                // This mirrors the chosen item into the hidden default textbox; btn_Add_Click
                // itself reads the combo directly.
                txt_DefaultValue.Text = comboBox_defaultChoice.SelectedItem.ToString();
            }
        }

        private void radioBtn_requireFalse_CheckedChanged(object sender, EventArgs e)
        {
            // The two require buttons share one group box, so checking one clears the other; the
            // designer starts with False checked.
            if (radioBtn_requireFalse.Checked)
            {
                required = "False";
            }
        }

        private void radioBtn_requireTrue_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_requireTrue.Checked)
            {
                required = "True";
            }
        }

        private void dateTimePicker_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Unlike ValueChanged, MouseUp also fires when the picked value does not change,
                // so the textbox is refreshed after every click on the visible picker.
                if (dateTimePicker.Visible)
                {
                    txt_DefaultValue.Text = dateTimePicker.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("AddColumn", "dateTimePicker_MouseUp", ex);
            }
        }
    }
}
