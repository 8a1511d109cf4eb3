using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Edits the box/piece links (CoPLU): the PLU sold by the box, the PLU of its pieces and the
    /// pieces in a package. OK saves them to the report database.
    /// </summary>
    public partial class BoxPcsForm : Form
    {
        public BoxPcsForm()
        {
            InitializeComponent();

            this.Text = Program.GetLang("pw_BoxPieces");
            this.pLUColumn.HeaderText = Program.GetLang("pw_BoxPLU");
            this.pcsPLUColumn.HeaderText = Program.GetLang("pw_PiecesPLU");
            this.pcsColumn.HeaderText = Program.GetLang("pw_PiecesInPackage");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");

            this.coPLUTableAdapter.Fill(this.reportDataSet.CoPLU);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.coPLUBindingSource.EndEdit();
                this.coPLUTableAdapter.Update(this.reportDataSet.CoPLU);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
