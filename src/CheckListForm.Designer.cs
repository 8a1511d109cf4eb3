using System.Windows.Forms;

namespace DORDANOR
{
    partial class CheckListForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.buttonPanel = new FlowLayoutPanel();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Padding = new Padding(8);
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.okButton.DialogResult = DialogResult.OK;
            this.AcceptButton = this.okButton;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel;
        private FlowLayoutPanel buttonPanel;
        private Button cancelButton;
        private Button okButton;
    }
}
