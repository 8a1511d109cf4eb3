using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// One check box per item, laid out in columns; the caller reads the boxes after OK.
    /// </summary>
    public partial class CheckListForm : Form
    {
        private CheckBox[] checkBoxes;

        /// <param name="columns">The number of columns of check boxes.</param>
        /// <param name="items">The text of each check box.</param>
        /// <param name="texts">The title, the OK text and the Cancel text.</param>
        public CheckListForm(int columns, string[] items, string[] texts)
        {
            InitializeComponent();

            this.Text = texts[0];
            this.okButton.Text = texts[1];
            this.cancelButton.Text = texts[2];

            this.tableLayoutPanel.ColumnCount = columns;
            checkBoxes = new CheckBox[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                checkBoxes[i] = new CheckBox();
                checkBoxes[i].AutoSize = true;
                checkBoxes[i].Text = items[i];
                this.tableLayoutPanel.Controls.Add(checkBoxes[i], i % columns, i / columns);
            }
        }

        public void DefaultChecked(bool[] values)
        {
            for (int i = 0; i < values.Length; i++)
                checkBoxes[i].Checked = values[i];
        }

        public void DefaultEnabled(bool[] values)
        {
            for (int i = 0; i < values.Length; i++)
                checkBoxes[i].Enabled = values[i];
        }

        public bool Checked(int index)
        {
            return checkBoxes[index].Checked;
        }
    }
}
