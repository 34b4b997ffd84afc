/*
 * Lets the user view and edit the stored settings through form controls: serial port, baud rate,
 * camera, crosshair color, several reference text fields and two calibration-master rows, all held
 * on SettingsBinder. Config_Load copies each setting into its control, and btnSave_Click copies
 * the controls back, but only when a real port is chosen. Nothing changes in SettingsBinder until
 * Save is clicked, so Cancel or the color picker alone leave settings untouched. Other handlers
 * refresh the port list, pick a color, or open FrmErrorComp after an input-box dialog returns OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using App;
using Touchless.Vision.Camera;

namespace Demo
{
    public partial class FrmConfiguration : System.Windows.Forms.Form
    {
        public FrmConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads and rebuilds each combo list from scratch, so reopening the
        /// form never duplicates items, before selecting the stored value in it.
        /// </summary>
        private void Config_Load(System.Object sender, System.EventArgs e)
        {
            cmbUnit.Items.Clear();
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9423));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9456));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9465));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9474));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9485));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9496));
            cmbUnit.Items.Add(EncodedStringTable.ReadString(9507));
            // The stored baud rate is written as text, so it is shown even when it matches none of
            // the listed entries, and save parses that text back.
            cmbUnit.Text = Convert.ToString(SettingsBinder.BaudRate);

            cmbCameraNames.Items.Clear();
            // The first camera entry comes from the string table; the rest are Camera objects, and
            // Text is then set by name, so the stored name is matched against the items' display
            // text.
            cmbCameraNames.Items.Add(EncodedStringTable.ReadString(9520));
            foreach (Camera camera in CameraService.AvailableCameras)
            {
                cmbCameraNames.Items.Add(camera);
            }
            cmbCameraNames.Text = SettingsBinder.CameraName;
            lblCodebgColor.BackColor = SettingsBinder.CrossHairColor;
            
            cmbComPorts.Items.Clear();
            // This first entry is the one btnSave_Click refuses as a port choice, so the list
            // always offers a "no port" choice even on a machine with no serial ports.
            cmbComPorts.Items.Add(EncodedStringTable.ReadString(9547));
            string[] portNames = SerialPort.GetPortNames();
            for (int i = 0; i < portNames.Length; i++)
            {
                string c = portNames[i];
                cmbComPorts.Items.Add(c);
            }
            cmbComPorts.Text = SettingsBinder.PortName;
            if (SettingsBinder.IsEnabledRow2)
            {
                chkUnitColumnEnable.Checked = true;
            }
            else
            {
                chkUnitColumnEnable.Checked = false;
            }
            txtBenchLength.Text = SettingsBinder.TapeRefStandard;
            txtLowerBenchTolerance.Text = SettingsBinder.TapeCalProcedure;
            txtSipLength.Text = SettingsBinder.ScaleRefStandard;
            txtLowerSipTolerance.Text = SettingsBinder.ScaleCalProcedure;
            txtInitialBenchNo.Text = SettingsBinder.MeasurementUncertainty;
            txtInitialSipNo.Text = SettingsBinder.UncertaintyLength;
            txtUpperTolerance.Text = SettingsBinder.TraceabilityNote;
            if (SettingsBinder.PrimaryCalibration.RowEnabled)
            {
                chkMasterDateRange.Checked = true;
            }
            else
            {
                chkMasterDateRange.Checked = false;
            }
            txtMasterID.Text = SettingsBinder.PrimaryCalibration.MasterID;
            txtMasterDescription1.Text = SettingsBinder.PrimaryCalibration.MasterDescription;
            txtCertificateNo5.Text = SettingsBinder.PrimaryCalibration.MasterCertificateNo;
            txtNABLCertificateNo5.Text = SettingsBinder.PrimaryCalibration.MasterNABLCertNo;
            // DateTimePicker.Value throws if the stored date lies outside the picker's
            // MinDate..MaxDate range.
            dtpMasterDateRange.Value = SettingsBinder.PrimaryCalibration.MasterValidityEndDate;
            if (SettingsBinder.SecondaryCalibration.RowEnabled)
            {
                chkMasterDateRange2.Checked = true;
            }
            else
            {
                chkMasterDateRange2.Checked = false;
            }
            txtMasterID4.Text = SettingsBinder.SecondaryCalibration.MasterID;
            txtMasterDescription4.Text = SettingsBinder.SecondaryCalibration.MasterDescription;
            txtCertificateNo4.Text = SettingsBinder.SecondaryCalibration.MasterCertificateNo;
            txtNABLCertificateNo4.Text = SettingsBinder.SecondaryCalibration.MasterNABLCertNo;
            dtpMasterDateRange2.Value = SettingsBinder.SecondaryCalibration.MasterValidityEndDate;
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is written unless a port is selected; on a blank or first-entry port only the
        /// message box appears and every other edit is kept only in the form.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            if (cmbComPorts.Text == EncodedStringTable.ReadString(9547) || cmbComPorts.Text == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(9584), EncodedStringTable.ReadString(9675), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                SettingsBinder.PortName = cmbComPorts.Text;
                int baudRate;
                // A baud text that does not parse as an int, for example "abc", leaves the
                // previous BaudRate in place instead of failing the save.
                if (int.TryParse(cmbUnit.Text, out baudRate)) SettingsBinder.BaudRate = baudRate;
                SettingsBinder.IsEnabledRow2 = chkUnitColumnEnable.Checked;
                SettingsBinder.CameraName = cmbCameraNames.Text;
                SettingsBinder.CrossHairColor = lblCodebgColor.BackColor;
                // Free-text fields are trimmed before storing, so "  X1 " is saved as "X1"; the
                // certificate-number fields further down are stored as typed.
                SettingsBinder.TapeRefStandard = txtBenchLength.Text.Trim();
                SettingsBinder.TapeCalProcedure = txtLowerBenchTolerance.Text.Trim();
                SettingsBinder.ScaleRefStandard = txtSipLength.Text.Trim();
                SettingsBinder.ScaleCalProcedure = txtLowerSipTolerance.Text.Trim();
                SettingsBinder.MeasurementUncertainty = txtInitialBenchNo.Text.Trim();
                SettingsBinder.UncertaintyLength = txtInitialSipNo.Text.Trim();
                SettingsBinder.TraceabilityNote = txtUpperTolerance.Text.Trim();
                // The first calibration row always gets RowNumber 1 and the second RowNumber 4,
                // whatever the user entered.
                SettingsBinder.PrimaryCalibration.RowNumber = 1;
                if (chkMasterDateRange.Checked)
                {
                    SettingsBinder.PrimaryCalibration.RowEnabled = true;
                }
                else
                {
                    SettingsBinder.PrimaryCalibration.RowEnabled = false;
                }
                SettingsBinder.PrimaryCalibration.MasterID = txtMasterID.Text.Trim();
                SettingsBinder.PrimaryCalibration.MasterDescription = txtMasterDescription1.Text.Trim();
                SettingsBinder.PrimaryCalibration.MasterCertificateNo = txtCertificateNo5.Text;
                SettingsBinder.PrimaryCalibration.MasterNABLCertNo = txtNABLCertificateNo5.Text;
                SettingsBinder.PrimaryCalibration.MasterValidityEndDate = dtpMasterDateRange.Value;
                SettingsBinder.SecondaryCalibration.RowNumber = 4;
                if (chkMasterDateRange2.Checked)
                {
                    SettingsBinder.SecondaryCalibration.RowEnabled = true;
                }
                else
                {
                    SettingsBinder.SecondaryCalibration.RowEnabled = false;
                }
                SettingsBinder.SecondaryCalibration.MasterID = txtMasterID4.Text.Trim();
                SettingsBinder.SecondaryCalibration.MasterDescription = txtMasterDescription4.Text.Trim();
                SettingsBinder.SecondaryCalibration.MasterCertificateNo = txtCertificateNo4.Text;
                SettingsBinder.SecondaryCalibration.MasterNABLCertNo = txtNABLCertificateNo4.Text;
                SettingsBinder.SecondaryCalibration.MasterValidityEndDate = dtpMasterDateRange2.Value;
            }
        }

        /// <summary>
        /// Re-reads the system's serial ports with the same steps as Config_Load, so a device
        /// plugged in after the form opened can be picked, then reselects the stored port, not the
        /// one currently shown.
        /// </summary>
        private void btnFlip_Click(System.Object sender, System.EventArgs e)
        {
            cmbComPorts.Items.Clear();
            cmbComPorts.Items.Add(EncodedStringTable.ReadString(9547));
            string[] portNames = SerialPort.GetPortNames();
            for (int num = 0; num < portNames.Length; num++)
            {
                string s = portNames[num];
                cmbComPorts.Items.Add(s);
            }
            cmbComPorts.Text = SettingsBinder.PortName;
        }

        /// <summary>
        /// Which prompt and caption the input box shows depends on whether SettingPwd is empty;
        /// FrmErrorComp opens only when that dialog closes with OK.
        /// </summary>
        private void btnComP_Click(System.Object sender, System.EventArgs e)
        {
            FrmInputBox frmInputBox;
            if (string.IsNullOrEmpty(SettingsBinder.SettingPwd))
            {
                frmInputBox = new FrmInputBox(EncodedStringTable.ReadString(9698), EncodedStringTable.ReadString(9745));
            }
            else
            {
                frmInputBox = new FrmInputBox(EncodedStringTable.ReadString(9927), EncodedStringTable.ReadString(9962));
            }
            // The dialog result is captured before Dispose so the input box can be released before
            // the second dialog is shown.
            bool flag = frmInputBox.ShowDialog(this) == DialogResult.OK;
            frmInputBox.Dispose();
            if (flag)
            {
                FrmErrorComp frmErrorComp = new FrmErrorComp();
                frmErrorComp.ShowDialog();
                frmErrorComp.Dispose();
            }
        }

        /// <summary>
        /// Lets the user pick a crosshair color; the choice only changes the label's background and
        /// reaches SettingsBinder when Save is clicked.
        /// </summary>
        private void lblColor_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            // The dialog starts from the saved color, not the label's current color, so a second
            // pick before saving opens on the old value.
            colorDialog.Color = SettingsBinder.CrossHairColor;
            DialogResult dialogResult = colorDialog.ShowDialog();
            // On Cancel the label keeps its previous color.
            if (dialogResult == DialogResult.OK)
            {
                this.lblCodebgColor.BackColor = colorDialog.Color;
            }
        }
    }
}
