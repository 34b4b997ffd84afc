namespace Demo
{
    using App;
    using Microsoft.VisualBasic.PowerPacks;
    using System;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Timers;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Touchless.Vision.Camera;
    using Touchless.Vision.Contracts;

    public partial class MainForm : Form
    {
        private void LoadDutSettings(object sender, EventArgs e)
        {
            if (this.modeComboBox.SelectedIndex <= 0)
            {
                this.cameraComboBox.SelectedIndex = 0;
                this.channelComboBox.Text = "Select";
                this.commentBox.Clear();
                this.primaryModeRadio.Enabled = true;
                this.filteredRadioButton.Enabled = true;
                this.autoRadioButton.Enabled = true;
                this.manualRadioButton.Enabled = true;
                this.cameraComboBox.Enabled = true;
                this.clearButton.Enabled = true;
                this.channelComboBox.Enabled = true;
                this.commentBox.Enabled = true;
            }
            else
            {
                SettingsBinder.DeviceUnderTest.DUTID = SettingsBinder.ExtractBetween(this.modeComboBox.Text);
                SqlCeCommand command = new SqlCeCommand("SELECT MeasurementMethod,MeasurementUnit,Length," +
                                                                "MaximumWeight,Tolerance,DUTName,USLTolerance," +
                                                                 "LSLTolerance from measurementmethod " +
                                                                         "where DUTID = @DUTID", SettingsBinder.SqlConnection);
                command.Parameters.AddWithValue("@DUTID", SettingsBinder.DeviceUnderTest.DUTID);
                SqlCeDataReader reader = command.ExecuteReader();
                command.Dispose();
                if (reader.Read())
                {
                    if (reader.GetInt16(0) == 0)
                    {
                        this.filteredRadioButton.Checked = true;
                    }
                    else
                    {
                        this.primaryModeRadio.Checked = true;
                    }
                    SettingsBinder.DeviceUnderTest.MeasurementUnit = reader.GetInt16(1);
                    if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 0)
                    {
                        this.autoRadioButton.Checked = true;
                    }
                    else
                    {
                        this.manualRadioButton.Checked = true;
                    }
                    SettingsBinder.DeviceUnderTest.Length = (float) reader.GetDouble(2);
                    this.cameraComboBox.Text = reader.GetDouble(3).ToString("###0.00");
                    this.channelComboBox.Text = reader.GetDouble(4).ToString("#.##");
                    this.commentBox.Text = reader.GetString(5);
                    SettingsBinder.DeviceUnderTest.UpperTolerance = (float) reader.GetDouble(6);
                    SettingsBinder.DeviceUnderTest.LowerTolerance = (float) reader.GetDouble(7);
                    if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 0)
                    {
                        this.lengthLabel.Text = "cm";
                        this.hintLabel.Text = "mm";
                        this.hintLabel2.Text = "g";
                        this.channelLabel.Text = "mm";
                    }
                    else
                    {
                        this.lengthLabel.Text = "inch";
                        this.hintLabel.Text = "inch";
                        this.hintLabel2.Text = "Newton";
                        this.channelLabel.Text = "inch";
                    }
                    this.operatorCombo.Text = "1";
                    this.primaryModeRadio.Enabled = false;
                    this.filteredRadioButton.Enabled = false;
                    this.autoRadioButton.Enabled = false;
                    this.manualRadioButton.Enabled = false;
                    this.cameraComboBox.Enabled = false;
                    this.clearButton.Enabled = false;
                    this.channelComboBox.Enabled = false;
                    this.commentBox.Enabled = false;
                }
                reader.Close();
            }
        }

        private void OpenConfiguration(object sender, EventArgs e)
        {
            FrmConfiguration configuration = new FrmConfiguration();
            DialogResult result = configuration.ShowDialog(this);
            configuration.Dispose();
            lock (frameLock)
            {
                this.curvePen.Dispose();
                this.curvePen = new Pen(SettingsBinder.CrossHairColor);
            }
        }

        private void RunMeasurement(object sender, EventArgs e)
        {
            if (this.applyButton.Text == EncodedStringTable.ReadString(20836))
            {
                if (this.confirmOverwrite)
                {
                    DialogResult answer = MessageBox.Show(EncodedStringTable.ReadString(20845), EncodedStringTable.ReadString(21085),
                        (MessageBoxButtons) EmbeddedDataReader.ReadInt(10981), (MessageBoxIcon) EmbeddedDataReader.ReadInt(10985));
                    if ((int) answer == EmbeddedDataReader.ReadInt(10989))
                    {
                        return;
                    }
                }
                this.resultChart.Series[EncodedStringTable.ReadString(20248)].Points.Clear();
                for (int i = EmbeddedDataReader.ReadInt(10993); i < EmbeddedDataReader.ReadInt(11009); i += EmbeddedDataReader.ReadInt(11005))
                {
                    this.heatGrid[i, EmbeddedDataReader.ReadInt(10997)] = EmbeddedDataReader.ReadFloat(11001);
                }
                this.modeComboBox.Enabled = EmbeddedDataReader.ReadInt(11013) != 0;
                this.operatorCombo.Enabled = EmbeddedDataReader.ReadInt(11017) != 0;
                this.applyButton.Text = EncodedStringTable.ReadString(21116);
                this.runButton.Enabled = EmbeddedDataReader.ReadInt(11021) != 0;
                this.resetButton.Enabled = EmbeddedDataReader.ReadInt(11025) != 0;
                this.cameraComboBox.SelectedIndex = EmbeddedDataReader.ReadInt(11029);
                this.LoadRecords();
                return;
            }
            if (this.cameraComboBox.SelectedIndex == 0)
            {
                return;
            }
            if (this.dataGrid.RowCount < EmbeddedDataReader.ReadInt(11033))
            {
                return;
            }
            this.modeComboBox.Enabled = EmbeddedDataReader.ReadInt(11037) != 0;
            this.operatorCombo.Enabled = EmbeddedDataReader.ReadInt(11041) != 0;
            this.applyButton.Text = EncodedStringTable.ReadString(20836);
            this.runButton.Enabled = EmbeddedDataReader.ReadInt(11045) != 0;
            this.resetButton.Enabled = EmbeddedDataReader.ReadInt(11049) != 0;
            this.confirmOverwrite = EmbeddedDataReader.ReadInt(11053) != 0;
        }

        private void OpenMeasurementSteps(object sender, EventArgs e)
        {
            FrmMeasurementSteps steps = new FrmMeasurementSteps();
             DialogResult result = steps.ShowDialog();
            steps.Dispose();
        }

        private void OpenDutManagement(object sender, EventArgs e)
        {
            FrmDUTManagement management = new FrmDUTManagement();
            DialogResult result = management.ShowDialog();
            management.Dispose();
        }
    }
}
