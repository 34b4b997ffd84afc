/*
 * Runs the measurement controls of the main form and shares their state with other code through
 * SettingsBinder. Choosing a device under test reads its stored settings from the SQL CE database
 * into SettingsBinder.DeviceUnderTest and the form, then locks the settings controls; choosing the
 * first entry clears and unlocks them. The start button switches between two states by comparing
 * its own caption: one branch resets the chart, chartPoints and selection controls, the other
 * starts only if a length is chosen and the grid has enough rows. The other handlers open modal
 * dialogs and dispose them once they close.
 */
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
        private void OnDutSelected(object sender, EventArgs e)
        {
            // Entry 0 is the no-device entry, and -1 (nothing selected) takes the same reset path.
            if (this.dutComboBox.SelectedIndex <= 0)
            {
                this.lengthComboBox.SelectedIndex = 0;
                this.weightComboBox.Text = "Select";
                this.dutNameTextBox.Clear();
                this.scaleRadioButton.Enabled = true;
                this.tapeRadioButton.Enabled = true;
                this.metricRadioButton.Enabled = true;
                this.imperialRadioButton.Enabled = true;
                this.lengthComboBox.Enabled = true;
                this.selectDutButton.Enabled = true;
                this.weightComboBox.Enabled = true;
                this.dutNameTextBox.Enabled = true;
            }
            else
            {
                // The ID is taken from the combo text with ExtractBetween and stored in the shared
                // DeviceUnderTest, where other code can read it.
                SettingsBinder.DeviceUnderTest.DUTID = SettingsBinder.ExtractBetween(this.dutComboBox.Text);
                SqlCeCommand command = new SqlCeCommand("SELECT MeasurementMethod,MeasurementUnit,Length," +
                                                                "MaximumWeight,Tolerance,DUTName,USLTolerance," +
                                                                 "LSLTolerance from measurementmethod " +
                                                                         "where DUTID = @DUTID", SettingsBinder.SqlConnection);
                command.Parameters.AddWithValue("@DUTID", SettingsBinder.DeviceUnderTest.DUTID);
                SqlCeDataReader reader = command.ExecuteReader();
                command.Dispose();
                // If no row matches, the form is left as it was and only the reader is closed.
                if (reader.Read())
                {
                    // Column 0 holds MeasurementMethod: 0 checks tape and any other value checks
                    // scale.
                    if (reader.GetInt16(0) == 0)
                    {
                        this.tapeRadioButton.Checked = true;
                    }
                    else
                    {
                        this.scaleRadioButton.Checked = true;
                    }
                    // 0 means metric and any other value imperial; the stored value is read again
                    // below to pick the unit labels.
                    SettingsBinder.DeviceUnderTest.MeasurementUnit = reader.GetInt16(1);
                    if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 0)
                    {
                        this.metricRadioButton.Checked = true;
                    }
                    else
                    {
                        this.imperialRadioButton.Checked = true;
                    }
                    SettingsBinder.DeviceUnderTest.Length = (float) reader.GetDouble(2);
                    // "###0.00" always shows two decimals, so 12.5 becomes "12.50".
                    this.lengthComboBox.Text = reader.GetDouble(3).ToString("###0.00");
                    // "#.##" drops trailing and leading zeros, so 0.5 shows ".5", 2.0 shows "2"
                    // and 0 shows an empty box.
                    this.weightComboBox.Text = reader.GetDouble(4).ToString("#.##");
                    this.dutNameTextBox.Text = reader.GetString(5);
                    // The tolerances are narrowed from double to float when stored.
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
                    this.seriesComboBox.Text = "1";
                    // The loaded settings stay read-only until the first entry is chosen again.
                    this.scaleRadioButton.Enabled = false;
                    this.tapeRadioButton.Enabled = false;
                    this.metricRadioButton.Enabled = false;
                    this.imperialRadioButton.Enabled = false;
                    this.lengthComboBox.Enabled = false;
                    this.selectDutButton.Enabled = false;
                    this.weightComboBox.Enabled = false;
                    this.dutNameTextBox.Enabled = false;
                }
                reader.Close();
            }
        }

        private void OpenConfiguration(object sender, EventArgs e)
        {
            FrmConfiguration configuration = new FrmConfiguration();
            configuration.ShowDialog(this);
            configuration.Dispose();
            // The pen is swapped under frameLock so that no code holding the same lock draws with
            // a disposed pen; the new one takes the possibly changed CrossHairColor.
            lock (frameLock)
            {
                this.crossHairPen.Dispose();
                this.crossHairPen = new Pen(SettingsBinder.CrossHairColor);
            }
        }

        private void StartStopMeasurement(object sender, EventArgs e)
        {
            // The caption equals this string only after a start, so this branch is the stop path.
            if (this.startButton.Text == EncodedStringTable.ReadString(20836))
            {
                if (this.readingsUnsaved)
                {
                    DialogResult answer = MessageBox.Show(EncodedStringTable.ReadString(20845), EncodedStringTable.ReadString(21085),
                        (MessageBoxButtons) EmbeddedDataReader.ReadInt(10981), (MessageBoxIcon) EmbeddedDataReader.ReadInt(10985));
                    // When the answer matches the stored value, the handler returns and the stop
                    // is abandoned.
                    if ((int) answer == EmbeddedDataReader.ReadInt(10989))
                    {
                        return;
                    }
                }
                this.resultChart.Series[EncodedStringTable.ReadString(20248)].Points.Clear();
                // Writes one value into a single column of chartPoints over the stored row range,
                // resetting the plotted data.
                for (int i = EmbeddedDataReader.ReadInt(10993); i < EmbeddedDataReader.ReadInt(11009); i += EmbeddedDataReader.ReadInt(11005))
                {
                    this.chartPoints[i, EmbeddedDataReader.ReadInt(10997)] = EmbeddedDataReader.ReadFloat(11001);
                }
                this.dutComboBox.Enabled = EmbeddedDataReader.ReadInt(11013) != 0;
                this.seriesComboBox.Enabled = EmbeddedDataReader.ReadInt(11017) != 0;
                this.startButton.Text = EncodedStringTable.ReadString(21116);
                this.dutsButton.Enabled = EmbeddedDataReader.ReadInt(11021) != 0;
                this.stepsButton.Enabled = EmbeddedDataReader.ReadInt(11025) != 0;
                this.lengthComboBox.SelectedIndex = EmbeddedDataReader.ReadInt(11029);
                // Reloads the device list after the selection controls are restored.
                this.LoadDuts();
                return;
            }
            // Starting needs a chosen length and a minimum number of grid rows; if either is
            // missing the click does nothing.
            if (this.lengthComboBox.SelectedIndex == 0)
            {
                return;
            }
            if (this.dataGrid.RowCount < EmbeddedDataReader.ReadInt(11033))
            {
                return;
            }
            this.dutComboBox.Enabled = EmbeddedDataReader.ReadInt(11037) != 0;
            this.seriesComboBox.Enabled = EmbeddedDataReader.ReadInt(11041) != 0;
            // Setting this caption makes the next click take the stop branch.
            this.startButton.Text = EncodedStringTable.ReadString(20836);
            this.dutsButton.Enabled = EmbeddedDataReader.ReadInt(11045) != 0;
            this.stepsButton.Enabled = EmbeddedDataReader.ReadInt(11049) != 0;
            // The stored value sets readingsUnsaved, which the stop branch checks before it clears
            // the readings.
            this.readingsUnsaved = EmbeddedDataReader.ReadInt(11053) != 0;
        }

        private void OpenMeasurementSteps(object sender, EventArgs e)
        {
            // The dialog opens with no owner, and it is disposed once ShowDialog returns.
            FrmMeasurementSteps steps = new FrmMeasurementSteps();
            steps.ShowDialog();
            steps.Dispose();
        }

        private void OpenDutManagement(object sender, EventArgs e)
        {
            FrmDUTManagement management = new FrmDUTManagement();
            management.ShowDialog();
            management.Dispose();
        }
    }
}
