/*
 * Edits one filter condition row in three steps. The ExprRow setter loads the row into the
 * controls. ShowFieldControls then fixes the operator and picks the inputs to show from the field
 * index. WriteRow turns the inputs back into the row's columns. Index 3, the date field, uses the
 * two date pickers with BETWEEN, indices 0 to 2 are fixed to "=", and the rest take any operator.
 * Every field except index 1 and the date must parse as a decimal. ExprRow must be set before OK,
 * because WriteRow writes into that row.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Edits one condition of the report filter (one Expr row). OK writes the row; the caller
    /// began the edit and ends or cancels it.
    /// </summary>
    public partial class ExprForm : Form
    {
        /// <summary>
        /// The form of the dates in Expr1 and Expr2, which the filter puts between #...#.
        /// </summary>
        internal const string DateFormat = "yyyy/MM/dd HH:mm:ss";

        // The fields of the filter with the language keys of their names. The first four have a
        // fixed operator (see ReportForm.GetExpression); the rest are LogItem's number columns.
        private static readonly string[] fields = {
            "[SGroup].[GID]", "[Device].[MAC]", "[LogItem].[Type]", "[Log].[DateTime]",
            "[LogItem].[PLU]", "[LogItem].[SubID]", "[LogItem].[Class]", "[LogItem].[Dept]", "[LogItem].[Unit]",
            "[LogItem].[Amount]", "[LogItem].[UnitPrice]", "[LogItem].[Price]", "[LogItem].[Cost]",
            "[LogItem].[Tax]", "[LogItem].[CoFID]" };
        /// <summary>
        /// Parallel to fields: combo index i shows fieldKeys[i] and writes fields[i], so both
        /// arrays must keep the same order and length.
        /// </summary>
        private static readonly string[] fieldKeys = {
            "pw_StockTable", "pw_Device", "pw_Type", "pw_DateTime",
            "pw_PLUNo", "pw_SubID", "pw_ClassNo", "pw_DeptNo", "pw_UnitNo",
            "pw_Amount", "pw_UnitPrice", "pw_Money", "pw_Cost",
            "pw_Tax", "pw_RelatedFID" };

        /// <summary>
        /// Null until ExprRow is set; WriteRow writes into this row.
        /// </summary>
        private ReportDataSet.ExprRow exprRow;

        public ExprForm()
        {
            InitializeComponent();

            this.Text = Program.GetLang("pw_Expression");
            this.notCheckBox.Text = Program.GetLang("pw_Not");
            this.andOrLabel.Text = Program.GetLang("pw_AndOr");
            this.fieldLabel.Text = Program.GetLang("pw_FieldName");
            this.fromLabel.Text = Program.GetLang("pw_From");
            this.toLabel.Text = Program.GetLang("pw_To");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            foreach (string key in fieldKeys)
                this.fieldComboBox.Items.Add(Program.GetLang(key));
        }

        /// <summary>
        /// The row edited; setting it shows its values.
        /// </summary>
        public ReportDataSet.ExprRow ExprRow
        {
            get { return exprRow; }
            set
            {
                exprRow = value;
                this.notCheckBox.Checked = value.Not;
                // Any AndOr other than "OR", including an empty one, shows as AND.
                this.andOrComboBox.SelectedItem = value.AndOr == "OR" ? "OR" : "AND";
                this.value1TextBox.Text = value.Expr1;
                this.value2TextBox.Text = value.Expr2;
                DateTime from, to;
                // A missing or unreadable date falls back to the whole of today, from 00:00:00 to
                // 23:59:59, as for a new row with empty Expr1 and Expr2.
                if (!DateTime.TryParseExact(value.Expr1, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out from))
                    from = DateTime.Today;
                if (!DateTime.TryParseExact(value.Expr2, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                    to = DateTime.Today.AddDays(1).AddSeconds(-1);
                this.fromDateTimePicker.Value = from;
                this.toDateTimePicker.Value = to;
                // A field not in the list gives IndexOf -1, which Math.Max turns into 0, the first
                // field. Setting the index fires comboBox_SelectedIndexChanged, so
                // ShowFieldControls runs here too.
                this.fieldComboBox.SelectedIndex = Math.Max(0, Array.IndexOf(fields, value.Field));
                // Only fields after the date keep their stored operator; the first four get theirs
                // from ShowFieldControls.
                if (this.fieldComboBox.SelectedIndex > 3)
                    this.opComboBox.SelectedItem = value.Op;
                // If no operator ends up selected, the first one, "=", is used.
                if (this.opComboBox.SelectedIndex < 0)
                    this.opComboBox.SelectedIndex = 0;
                ShowFieldControls();
            }
        }

        private void ShowFieldControls()
        {
            int field = this.fieldComboBox.SelectedIndex;
            if (field < 3)
                this.opComboBox.SelectedItem = "=";
            else if (field == 3)
                this.opComboBox.SelectedItem = "BETWEEN";
            this.opComboBox.Enabled = field > 3;
            this.fromDateTimePicker.Visible = this.toDateTimePicker.Visible = field == 3;
            this.value1TextBox.Visible = this.value2TextBox.Visible = field != 3;
            // The second value is needed only for BETWEEN; with the date field both text boxes are
            // hidden anyway.
            this.value2TextBox.Enabled = (string)this.opComboBox.SelectedItem == "BETWEEN";
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowFieldControls();
        }

        /// <summary>
        /// Writes the condition into the row: numbers with a point, dates as DateFormat, and
        /// Display as the readable line of the report. A value that is no number writes nothing.
        /// </summary>
        internal bool WriteRow()
        {
            int field = this.fieldComboBox.SelectedIndex;
            string op = (string)this.opComboBox.SelectedItem;
            // Expr2 stays empty unless the field is the date or the operator is BETWEEN.
            string expr1, expr2 = string.Empty;
            if (field == 3)
            {
                expr1 = this.fromDateTimePicker.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
                expr2 = this.toDateTimePicker.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            else if (field == 1)
            {
                // The device field keeps its text, trimmed and not checked.
                expr1 = this.value1TextBox.Text.Trim();
            }
            else
            {
                decimal value1, value2 = 0;
                // Numbers are read in the invariant culture with group separators allowed, so
                // "1,234.50" becomes 1234.50 and is written as "1234.50".
                if (!decimal.TryParse(this.value1TextBox.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value1)
                    || (op == "BETWEEN" && !decimal.TryParse(this.value2TextBox.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value2)))
                {
                    MessageBox.Show(this, Program.GetLang("pw_ParseError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns before any column is written, so the row keeps its old values and
                    // the dialog stays open.
                    return false;
                }
                expr1 = value1.ToString(CultureInfo.InvariantCulture);
                if (op == "BETWEEN")
                    expr2 = value2.ToString(CultureInfo.InvariantCulture);
            }

            exprRow.Not = this.notCheckBox.Checked;
            exprRow.AndOr = (string)this.andOrComboBox.SelectedItem;
            exprRow.Field = fields[field];
            exprRow.Op = op;
            exprRow.Expr1 = expr1;
            exprRow.Expr2 = expr2;
            // Example: Amount BETWEEN 1 and 5 shows as the field name, the From text, 1, the To
            // text and 5; any other operator shows as e.g. "Amount >= 5".
            if (op == "BETWEEN")
                exprRow.Display = string.Format("{0} {1} {2} {3} {4}", (string)this.fieldComboBox.SelectedItem,
                    Program.GetLang("pw_From"), expr1, Program.GetLang("pw_To"), expr2);
            else
                exprRow.Display = string.Format("{0} {1} {2}", (string)this.fieldComboBox.SelectedItem, op, expr1);
            return true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The dialog closes only when WriteRow succeeds; after a parse error it stays open for
            // another try.
            if (WriteRow())
                this.DialogResult = DialogResult.OK;
        }
    }
}
