using System.Windows.Forms;

namespace DORDANOR
{
    partial class FilterForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnComboBox = new ComboBox();
            this.opComboBox = new ComboBox();
            this.valueTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.columnComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.columnComboBox.Location = new System.Drawing.Point(12, 12);
            this.columnComboBox.Size = new System.Drawing.Size(150, 21);
            this.opComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.opComboBox.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=" });
            this.opComboBox.Location = new System.Drawing.Point(168, 12);
            this.opComboBox.Size = new System.Drawing.Size(60, 21);
            this.valueTextBox.Location = new System.Drawing.Point(234, 12);
            this.valueTextBox.Size = new System.Drawing.Size(150, 20);
            this.okButton.Location = new System.Drawing.Point(228, 45);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(309, 45);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(396, 80);
            this.Controls.Add(this.columnComboBox);
            this.Controls.Add(this.opComboBox);
            this.Controls.Add(this.valueTextBox);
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

        internal ComboBox columnComboBox;
        internal ComboBox opComboBox;
        internal TextBox valueTextBox;
        private Button okButton;
        private Button cancelButton;
    }
}
