using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Picks the sales group (stock table) of a device from the groups of the report database,
    /// or asks for a new group by name. The callers check what comes back.
    /// </summary>
    public partial class DeviceSelForm : Form
    {
        public DeviceSelForm()
            : this(true, -1)
        {
        }

        public DeviceSelForm(int GID)
            : this(true, GID)
        {
        }

        /// <param name="allowNew">false: only an existing group may be chosen.</param>
        /// <param name="GID">The group chosen at first; with no such group a new one is asked for where allowed.</param>
        public DeviceSelForm(bool allowNew, int GID)
        {
            InitializeComponent();

            this.Text = Program.GetLang("pw_SpecifyStock");
            this.existRadioButton.Text = Program.GetLang("pw_StockTable");
            this.newRadioButton.Text = Program.GetLang("pw_AddNew");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");

            this.sGroupTableAdapter.Fill(this.reportDataSet.SGroup);

            this.newRadioButton.Enabled = allowNew;
            this.sGroupComboBox.DataSource = this.reportDataSet.SGroup;
            this.sGroupComboBox.SelectedIndex = -1;
            if (this.reportDataSet.SGroup.FindByGID(GID) != null)
                this.sGroupComboBox.SelectedValue = GID;

            this.newRadioButton.Checked = allowNew && this.sGroupComboBox.SelectedIndex < 0;
            this.existRadioButton.Checked = !this.newRadioButton.Checked;
            radioButton_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new group was asked for.
        /// </summary>
        public bool SG_New
        {
            get { return this.newRadioButton.Checked; }
        }

        /// <summary>
        /// The name of the new group, without the spaces around it.
        /// </summary>
        public string SG_Name
        {
            get { return this.nameTextBox.Text.Trim(); }
        }

        /// <summary>
        /// The chosen group, -1 when none.
        /// </summary>
        public int SG_ID
        {
            get
            {
                if (this.newRadioButton.Checked || !(this.sGroupComboBox.SelectedValue is int))
                    return -1;
                return (int)this.sGroupComboBox.SelectedValue;
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.sGroupComboBox.Enabled = this.existRadioButton.Checked;
            this.nameTextBox.Enabled = this.newRadioButton.Checked;
        }
    }
}
