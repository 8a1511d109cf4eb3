using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Asks for one condition on a visible column of a grid: FilterString is the condition in
    /// the grid's row filter form, FilterString_DT the same with the column's header text.
    /// </summary>
    public partial class FilterForm : Form
    {
        private DataGridView grid;
        private List<DataGridViewColumn> columns = new List<DataGridViewColumn>();

        public FilterForm(DataGridView grid)
        {
            InitializeComponent();

            this.grid = grid;
            this.Text = Program.GetLang("pw_Filter");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible && column.DataPropertyName.Length > 0)
                {
                    columns.Add(column);
                    this.columnComboBox.Items.Add(column.HeaderText);
                }
            }
            if (this.columnComboBox.Items.Count > 0)
                this.columnComboBox.SelectedIndex = 0;
            this.opComboBox.SelectedIndex = 0;
        }

        private DataGridViewColumn Column
        {
            get { return this.columnComboBox.SelectedIndex < 0 ? null : columns[this.columnComboBox.SelectedIndex]; }
        }

        /// <summary>
        /// The value as a literal of the row filter: text in quotes, numbers with a point, dates
        /// between #...#; null when the value does not fit the column.
        /// </summary>
        private string Value
        {
            get
            {
                DataGridViewColumn column = Column;
                string text = this.valueTextBox.Text.Trim();
                Type type = column.ValueType;
                object source = grid.DataSource is IListSource ? ((IListSource)grid.DataSource).GetList() : grid.DataSource;
                if (source is ITypedList)
                {
                    PropertyDescriptor property = ((ITypedList)source).GetItemProperties(null).Find(column.DataPropertyName, true);
                    if (property != null)
                        type = property.PropertyType;
                }

                if (type == typeof(DateTime))
                {
                    DateTime date;
                    return DateTime.TryParse(text, out date) ? "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#" : null;
                }
                if (type == typeof(bool))
                {
                    bool flag;
                    return bool.TryParse(text, out flag) ? flag.ToString() : null;
                }
                if (type == null || type == typeof(string))
                    return "'" + text.Replace("'", "''") + "'";
                decimal number;
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : null;
            }
        }

        /// <summary>
        /// The condition on the column's DataPropertyName, e.g. "[Amount] >= 5".
        /// </summary>
        public string FilterString
        {
            get { return string.Format("[{0}] {1} {2}", Column.DataPropertyName.Replace("]", "\\]"), this.opComboBox.SelectedItem, Value); }
        }

        /// <summary>
        /// The same condition with the column's header text, e.g. "Amount in stock >= 5".
        /// </summary>
        public string FilterString_DT
        {
            get { return string.Format("{0} {1} {2}", Column.HeaderText, this.opComboBox.SelectedItem, Value); }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (Column != null && Value != null)
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show(this, Program.GetLang("pw_ParseError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
