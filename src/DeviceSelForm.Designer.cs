using System.Windows.Forms;

namespace DORDANOR
{
    partial class DeviceSelForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.reportDataSet = new DORDANOR.ReportDataSet();
            this.sGroupTableAdapter = new DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter();
            this.existRadioButton = new RadioButton();
            this.sGroupComboBox = new ComboBox();
            this.newRadioButton = new RadioButton();
            this.nameTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.existRadioButton.AutoSize = true;
            this.existRadioButton.Location = new System.Drawing.Point(12, 15);
            this.existRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.sGroupComboBox.DisplayMember = "Name";
            this.sGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sGroupComboBox.Location = new System.Drawing.Point(140, 12);
            this.sGroupComboBox.Size = new System.Drawing.Size(200, 21);
            this.sGroupComboBox.ValueMember = "GID";
            this.newRadioButton.AutoSize = true;
            this.newRadioButton.Location = new System.Drawing.Point(12, 45);
            this.newRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.nameTextBox.Location = new System.Drawing.Point(140, 42);
            this.nameTextBox.Size = new System.Drawing.Size(200, 20);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(184, 78);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(265, 78);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(352, 113);
            this.Controls.Add(this.existRadioButton);
            this.Controls.Add(this.sGroupComboBox);
            this.Controls.Add(this.newRadioButton);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DORDANOR.ReportDataSet reportDataSet;
        private DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        internal RadioButton existRadioButton;
        internal ComboBox sGroupComboBox;
        internal RadioButton newRadioButton;
        internal TextBox nameTextBox;
        private Button okButton;
        private Button cancelButton;
    }
}
