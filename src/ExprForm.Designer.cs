using System.Windows.Forms;

namespace DORDANOR
{
    partial class ExprForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.andOrLabel = new Label();
            this.andOrComboBox = new ComboBox();
            this.notCheckBox = new CheckBox();
            this.fieldLabel = new Label();
            this.fieldComboBox = new ComboBox();
            this.opComboBox = new ComboBox();
            this.fromLabel = new Label();
            this.value1TextBox = new TextBox();
            this.fromDateTimePicker = new DateTimePicker();
            this.toLabel = new Label();
            this.value2TextBox = new TextBox();
            this.toDateTimePicker = new DateTimePicker();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.andOrLabel.AutoSize = true;
            this.andOrLabel.Location = new System.Drawing.Point(12, 15);
            this.andOrComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.andOrComboBox.Items.AddRange(new object[] { "AND", "OR" });
            this.andOrComboBox.Location = new System.Drawing.Point(110, 12);
            this.andOrComboBox.Size = new System.Drawing.Size(80, 21);
            this.notCheckBox.AutoSize = true;
            this.notCheckBox.Location = new System.Drawing.Point(210, 14);
            this.fieldLabel.AutoSize = true;
            this.fieldLabel.Location = new System.Drawing.Point(12, 45);
            this.fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fieldComboBox.Location = new System.Drawing.Point(110, 42);
            this.fieldComboBox.Size = new System.Drawing.Size(160, 21);
            this.fieldComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            this.opComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.opComboBox.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=", "BETWEEN" });
            this.opComboBox.Location = new System.Drawing.Point(276, 42);
            this.opComboBox.Size = new System.Drawing.Size(90, 21);
            this.opComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(12, 75);
            this.value1TextBox.Location = new System.Drawing.Point(110, 72);
            this.value1TextBox.Size = new System.Drawing.Size(256, 20);
            this.fromDateTimePicker.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.fromDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.fromDateTimePicker.Location = new System.Drawing.Point(110, 72);
            this.fromDateTimePicker.Size = new System.Drawing.Size(256, 20);
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(12, 105);
            this.value2TextBox.Location = new System.Drawing.Point(110, 102);
            this.value2TextBox.Size = new System.Drawing.Size(256, 20);
            this.toDateTimePicker.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.toDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.toDateTimePicker.Location = new System.Drawing.Point(110, 102);
            this.toDateTimePicker.Size = new System.Drawing.Size(256, 20);
            this.okButton.Location = new System.Drawing.Point(210, 138);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(291, 138);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(378, 173);
            this.Controls.Add(this.andOrLabel);
            this.Controls.Add(this.andOrComboBox);
            this.Controls.Add(this.notCheckBox);
            this.Controls.Add(this.fieldLabel);
            this.Controls.Add(this.fieldComboBox);
            this.Controls.Add(this.opComboBox);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.value1TextBox);
            this.Controls.Add(this.fromDateTimePicker);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.value2TextBox);
            this.Controls.Add(this.toDateTimePicker);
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

        private Label andOrLabel;
        private ComboBox andOrComboBox;
        private CheckBox notCheckBox;
        private Label fieldLabel;
        internal ComboBox fieldComboBox;
        internal ComboBox opComboBox;
        private Label fromLabel;
        internal TextBox value1TextBox;
        internal DateTimePicker fromDateTimePicker;
        private Label toLabel;
        internal TextBox value2TextBox;
        internal DateTimePicker toDateTimePicker;
        private Button okButton;
        private Button cancelButton;
    }
}
