/*
 * Event handlers for the main form. Text and radio-button state are mapped to values stored in
 * EncodedStringTable and EmbeddedDataReader. Edits to the set value adjust
 * SettingsBinder.ZeroOffset against the current reading. Unit and DUT changes reload the length
 * list through LoadLengths, a tare request is written to scaleReader, and the dialogs run modally
 * and are disposed once they close.
 */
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
        /// <summary>
        /// Compares the combo text with stored strings in order, and the first match returns its
        /// paired stored number. Any other text, including an empty selection, gets the final
        /// default.
        /// </summary>
        private short SelectedSeries()
        {
            if (seriesComboBox.Text == EncodedStringTable.ReadString(2618))
            {
                return (short)EmbeddedDataReader.ReadInt(12233);
            }
            if (seriesComboBox.Text == EncodedStringTable.ReadString(8697))
            {
                return (short)EmbeddedDataReader.ReadInt(12237);
            }
            if (seriesComboBox.Text == EncodedStringTable.ReadString(8726))
            {
                return (short)EmbeddedDataReader.ReadInt(12241);
            }
            if (seriesComboBox.Text == EncodedStringTable.ReadString(8755))
            {
                return (short)EmbeddedDataReader.ReadInt(12245);
            }
            if (seriesComboBox.Text == EncodedStringTable.ReadString(8784))
            {
                return (short)EmbeddedDataReader.ReadInt(12249);
            }
            return (short)EmbeddedDataReader.ReadInt(12253);
        }

        private void OnRowSelected(object sender, EventArgs e)
        {
            // A sender that is not a DataGridView is ignored.
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                if (dgv.SelectedRows.Count > EmbeddedDataReader.ReadInt(12257))
                {
                    DataGridViewRow dr = dgv.SelectedRows[EmbeddedDataReader.ReadInt(12261)];
                    if (dr != null)
                    {
                        // Checks one stored cell index for null but reads the cell at another
                        // stored index. When the value or the row is null, a stored string is
                        // shown instead.
                        if (dr.Cells[EmbeddedDataReader.ReadInt(12265)].Value != null)
                        {
                            selectedPointTextBox.Text = dr.Cells[EmbeddedDataReader.ReadInt(12269)].Value.ToString();
                        }
                        else
                            selectedPointTextBox.Text = EncodedStringTable.ReadString(359);
                    }
                    else
                        selectedPointTextBox.Text = EncodedStringTable.ReadString(359);
                }
            }
        }

        private void HandleEnterKey(object sender, KeyEventArgs e)
        {
            // The key code is compared with a Keys value read from stored data.
            if (e.KeyCode == (Keys)EmbeddedDataReader.ReadInt(12273))
            {
                ApplySetValue();
            }
        }

        private void ApplySetValue()
        {
            float amount;
            // The offset is set so that the current reading plus the offset equals the entered
            // number: reading 10 and input 12 give an offset of 2. Unparsable text leaves the
            // offset unchanged.
            if (float.TryParse(setValueTextBox.Text, out amount)) { SettingsBinder.ZeroOffset = amount - SettingsBinder.Reading; }
        }

        private void OpenCertificatesDialog(object sender, EventArgs e)
        {
            FrmCertificates certificatesForm = new FrmCertificates();
            // ShowDialog blocks until the form closes and does not dispose it, so Dispose follows.
            certificatesForm.ShowDialog();
            certificatesForm.Dispose();
        }

        private void OpenSelectDut(object sender, EventArgs e)
        {
            FrmSelectDUT selectForm = new FrmSelectDUT();
            selectForm.ShowDialog();
            selectForm.Dispose();
        }

        private void OnUnitChanged(object sender, EventArgs e)
        {
            string valueKey = EncodedStringTable.ReadString(12809);
            // One of two stored keys is picked from the imperial radio button, the same pair
            // OnDutChanged uses.
            if (imperialRadioButton.Checked)
            {
                valueKey = EncodedStringTable.ReadString(12812);
            }
            LoadLengths(valueKey);
        }

        private void OnDutChanged(object sender, EventArgs e)
        {
            // Acts only when the DUT text matches one stored string. Any other selection leaves
            // the labels and lengths as they are.
            if (dutComboBox.Text == EncodedStringTable.ReadString(18941))
            {
                if (imperialRadioButton.Checked)
                {
                    hintLabel2.Text = EncodedStringTable.ReadString(2366);
                    channelLabel.Text = EncodedStringTable.ReadString(17943);
                    LoadLengths(EncodedStringTable.ReadString(12812));
                }
                else
                {
                    hintLabel2.Text = EncodedStringTable.ReadString(17932);
                    channelLabel.Text = EncodedStringTable.ReadString(14238);
                    LoadLengths(EncodedStringTable.ReadString(12809));
                }

            }
        }

        private void HandleNoOpChange(object sender, EventArgs e)
        {

        }

        private void SendTare(object sender, EventArgs e)
        {

            scaleReader.WriteCommand(EncodedStringTable.ReadString(22847));
            // After the command is sent, the button is shown only if the stored number is nonzero.
            tareButton.Visible = EmbeddedDataReader.ReadInt(12277) != 0;
        }
        private void ExitOnClose(object sender, FormClosedEventArgs e)
        {
            // Exit closes every open form and ends the message loop, not just this form.
            global::System.Windows.Forms.Application.Exit();
        }

        private void RefreshLists(object sender, EventArgs e)
        {
            LoadDuts();
            LoadWeights();
        }

        private void HandleNoOpClick(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container is released only on explicit disposal, never from a
                // finalizer path.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
