using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Touchless.Vision.Camera;
using Touchless.Vision;
using App;

namespace Demo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private short ResolveCode()
        {
            if (operatorCombo.Text == EncodedStringTable.ReadString(2618))
            {
                return (short)EmbeddedDataReader.ReadInt(12233);
            }
            if (operatorCombo.Text == EncodedStringTable.ReadString(8697))
            {
                return (short)EmbeddedDataReader.ReadInt(12237);
            }
            if (operatorCombo.Text == EncodedStringTable.ReadString(8726))
            {
                return (short)EmbeddedDataReader.ReadInt(12241);
            }
            if (operatorCombo.Text == EncodedStringTable.ReadString(8755))
            {
                return (short)EmbeddedDataReader.ReadInt(12245);
            }
            if (operatorCombo.Text == EncodedStringTable.ReadString(8784))
            {
                return (short)EmbeddedDataReader.ReadInt(12249);
            }
            return (short)EmbeddedDataReader.ReadInt(12253);
        }

        private void OnRowSelected(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.SelectedRows.Count > EmbeddedDataReader.ReadInt(12257))
                {
                    DataGridViewRow dr = dgv.SelectedRows[EmbeddedDataReader.ReadInt(12261)];
                    if (dr != null)
                    {
                        if (dr.Cells[EmbeddedDataReader.ReadInt(12265)].Value != null)
                        {
                            nameTextBox.Text = dr.Cells[EmbeddedDataReader.ReadInt(12269)].Value.ToString();
                        }
                        else
                            nameTextBox.Text = EncodedStringTable.ReadString(359);
                    }
                    else
                        nameTextBox.Text = EncodedStringTable.ReadString(359);
                }
            }
        }

        private void HandleEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)EmbeddedDataReader.ReadInt(12273))
            {
                ApplyAmount();
            }
        }

        private void ApplyAmount()
        {
            float amount;
            if (float.TryParse(amountTextBox.Text, out amount)) { SettingsBinder.ZeroOffset = amount - SettingsBinder.Reading; }
        }

        private void OpenCertificatesDialog(object sender, EventArgs e)
        {
            FrmCertificates certificatesForm = new FrmCertificates();
            DialogResult result = certificatesForm.ShowDialog();
            certificatesForm.Dispose();
        }

        private void OpenSelectDut(object sender, EventArgs e)
        {
            FrmSelectDUT selectForm = new FrmSelectDUT();
            DialogResult result = selectForm.ShowDialog();
            selectForm.Dispose();
        }

        private void OnOptionChanged(object sender, EventArgs e)
        {
            string valueKey = EncodedStringTable.ReadString(12809);
            if (manualRadioButton.Checked)
            {
                valueKey = EncodedStringTable.ReadString(12812);
            }
            LoadValues(valueKey);
        }

        private void OnModeChanged(object sender, EventArgs e)
        {
            if (modeComboBox.Text == EncodedStringTable.ReadString(18941))
            {
                if (manualRadioButton.Checked)
                {
                    hintLabel2.Text = EncodedStringTable.ReadString(2366);
                    channelLabel.Text = EncodedStringTable.ReadString(17943);
                    LoadValues(EncodedStringTable.ReadString(12812));
                }
                else
                {
                    hintLabel2.Text = EncodedStringTable.ReadString(17932);
                    channelLabel.Text = EncodedStringTable.ReadString(14238);
                    LoadValues(EncodedStringTable.ReadString(12809));
                }

            }
        }

        private void HandleNoOpChange(object sender, EventArgs e)
        {

        }

        private void UpdateActionVisibility(object sender, EventArgs e)
        {

            int result = configReader.WriteCommand(EncodedStringTable.ReadString(22847));
            actionButton.Visible = EmbeddedDataReader.ReadInt(12277) != 0;
        }
        private void ExitOnClose(object sender, FormClosedEventArgs e)
        {
            global::System.Windows.Forms.Application.Exit();
        }

        private void LoadInitialData(object sender, EventArgs e)
        {
            LoadRecords();
            LoadUnits();
        }

        private void HandleNoOpClick(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
