using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    /// <summary>
    /// The main window's jobs: lists, DUT choice, points, readings, chart, start/stop and save. Two DUTs: a metric
    /// tape of 5 m (points 0..2000 mm) and an imperial scale of 10 ft (points 12, 24 inch).
    /// </summary>
    public class MainWindowTests
    {
        private MainForm form;

        public MainWindowTests()
        {
            Bench.OpenDatabase();
            Bench.Sql("INSERT INTO SCALES VALUES (5, 0, 'CM'), (5, 500, 'CM'), (5, 1000, 'CM'), (5, 1500, 'CM'), (5, 2000, 'CM'), (10, 24, 'IN'), (10, 12, 'IN')");
            Bench.Sql("INSERT INTO DUTManagement VALUES ('DUT-1', 0, 5, 'M', 'Tape A', NULL, '2024-01-01', NULL, 1, NULL, 0, 300, -300), "
                + "('DUT-2', 1, 10, 'M', 'Rule B', NULL, '2024-01-01', NULL, 0.5, NULL, 1, 0.2, -0.2)");
        }

        private T C<T>(string name) { return Bench.Get<T>(form, name); }
        private ComboBox Box(string name) { return C<ComboBox>(name); }
        private static string[] Items(ComboBox box) { return box.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        private DataGridView Grid { get { return C<DataGridView>("dataGrid"); } }
        private Axis Axis(bool y) { var area = C<Chart>("resultChart").ChartAreas[0]; return y ? area.AxisY : area.AxisX; }
        private List<double> Plotted() { return Bench.Get<List<double>>(C<Chart>("resultChart").Series["Deviation"].Points, "Ys"); }
        private string Cell(int row, int col) { return Convert.ToString(Grid.Rows[row].Cells[col].Value); }

        private void Open()
        {
            Bench.Run(() => { form = new MainForm(); form.Show(); });
        }

        /// <summary>
        /// Closes the window with the saved settings back in place (closing saves them); the events taken then
        /// take the quit message of ExitOnClose's Application.Exit, which would end the next test's loops.
        /// </summary>
        private void Close()
        {
            SettingsBinder.LoadSettings();
            SettingsBinder.ZeroOffset = 0f;
            form.Close();
            Application.DoEvents();
        }

        /// <summary>A reading at the selected row, as UpdateReading leaves it, taken with the Take reading button.</summary>
        private void Take(float value)
        {
            typeof(MainForm).GetField("displayValue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
            C<TextBox>("valueTextBox").Text = value.ToString("###0.00");
            C<Button>("takeReadingButton").PerformClick();
        }

        [Fact]
        public void OpensWithVersionCompanyLogoListsGridAndCalibrationTable()
        {
            CaptureStep mode = SettingsBinder.TestMode;
            SettingsBinder.TestMode = CaptureStep.UsVersion;
            Bench.Sql("INSERT INTO LoadLevels (Load, Tara) VALUES (0.5, 10), (1.0, 20)");
            Open();
            SettingsBinder.TestMode = mode;
            Assert.Equal("TapenScale V 2.2.0 Test Company", form.Text);
            var logo = C<PictureBox>("logoBox");
            Assert.Equal(new[] { 595, 125, 75 }, new[] { logo.Left, logo.Width, logo.Height });
            Assert.Equal(new[] { "Select", ".5", "1" }, Items(Box("weightComboBox")));
            Assert.Equal(new[] { "Please select", "5.00" }, Items(Box("lengthComboBox")));
            Assert.Equal(new[] { "0 - No selection", "Tape 5.00mtr (DUT-1)", "Scale 10.00ft (DUT-2)" }, Items(Box("dutComboBox")));
            Assert.Equal("0 - No selection", Box("dutComboBox").Text);
            Assert.Equal(new[] { "Measured", "Nominal", "Deviation" }, Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal(3, C<short>("calibrationRows"));
            Assert.Equal(30, C<float[,]>("chartPoints").GetLength(0));
            Close();
        }

        [Fact]
        public void ChoosingADutLoadsItsSettingsLengthAndPointsAndNoSelectionClearsThem()
        {
            Open();
            Box("dutComboBox").SelectedIndex = 1;
            Assert.True(C<RadioButton>("tapeRadioButton").Checked && C<RadioButton>("metricRadioButton").Checked);
            Assert.Equal("5.00|1|Tape A|mm|1", string.Join("|", new[] { "lengthComboBox", "weightComboBox", "dutNameTextBox", "hintLabel", "seriesComboBox" }.Select(n => C<Control>(n).Text)));
            ClsDUT dut = SettingsBinder.DeviceUnderTest;
            Assert.Equal("DUT-1|0|5|300|-300", string.Join("|", dut.DUTID, dut.MeasurementUnit, dut.Length, dut.UpperTolerance, dut.LowerTolerance));
            Assert.False(Box("lengthComboBox").Enabled || C<TextBox>("dutNameTextBox").Enabled || C<Button>("selectDutButton").Enabled);
            Assert.Equal(new[] { "0.00", "500.00", "1000.00", "1500.00", "2000.00" }, Enumerable.Range(0, Grid.RowCount).Select(r => Cell(r, 1)));
            Assert.Equal(1, Grid.SelectedRows[0].Index);
            Assert.Equal("0|5|5|Distance in meters|-1000|1000|500|Deviation in µm", string.Join("|", Axis(false).Minimum, Axis(false).Maximum, Axis(false).Interval, Axis(false).Title, Axis(true).Minimum, Axis(true).Maximum, Axis(true).Interval, Axis(true).Title));
            Assert.Equal(new double[] { 0, 0 }, Plotted());

            Box("dutComboBox").SelectedIndex = 2;
            Assert.True(C<RadioButton>("scaleRadioButton").Checked && C<RadioButton>("imperialRadioButton").Checked);
            Assert.Equal(new[] { "Please select", "10.00" }, Items(Box("lengthComboBox")));
            Assert.Equal(new[] { "12.00", "24.00" }, Enumerable.Range(0, Grid.RowCount).Select(r => Cell(r, 1)));
            Assert.Equal("10|3.28|Distance in feet|inch", string.Join("|", Axis(false).Maximum, Axis(true).Maximum, Axis(false).Title, C<Label>("hintLabel").Text));

            Box("dutComboBox").SelectedIndex = 0;
            Assert.Equal("|Select|0", C<TextBox>("dutNameTextBox").Text + "|" + Box("weightComboBox").Text + "|" + Box("lengthComboBox").SelectedIndex);
            Assert.Equal(0, Grid.RowCount);
            Assert.True(Box("lengthComboBox").Enabled && C<RadioButton>("scaleRadioButton").Enabled && C<Button>("selectDutButton").Enabled);
            Close();
        }

        [Fact]
        public void AReadingFillsTheRowColoursItPlotsItSelectsTheNextAndWidensTheAxis()
        {
            Open();
            Box("dutComboBox").SelectedIndex = 1;
            Grid.ClearSelection();
            Take(500.12f);
            Assert.Equal("", Cell(1, 0));
            Grid.Rows[1].Selected = true;
            Take(500.12f);
            Assert.Equal("500.12|500.00", Cell(1, 0) + "|" + Cell(1, 1));
            Assert.Equal(120.0, double.Parse(Cell(1, 2)), 1);
            Assert.Equal(Color.YellowGreen, Grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.Equal(2, Grid.SelectedRows[0].Index);
            Assert.Equal(120.0, Plotted()[1], 1);
            Take(1000.45f);
            Assert.Equal(Color.LightCoral, Grid.Rows[2].DefaultCellStyle.BackColor);
            Assert.Equal(1000.0, Axis(true).Maximum);

            // the channel-one pulse of the scale takes the reading that UpdateReading shows
            SettingsBinder.InputDevice = InputDevice.INNODRO;
            SettingsBinder.ShowDeviceInfo = SettingsBinder.ApplyCompensation = false;
            SettingsBinder.Reading = 0f;
            SettingsBinder.ZeroOffset = 1501.5f;
            var reader = C<SerialDeviceReader>("scaleReader");
            reader.ChannelOnePulsed = true;
            Bench.Call(form, "UpdateReading", form, EventArgs.Empty);
            Assert.False(reader.ChannelOnePulsed);
            Assert.Equal("1501.50", Cell(3, 0));
            Assert.Equal(Color.LightCoral, Grid.Rows[3].DefaultCellStyle.BackColor);
            Assert.Equal("-7505|7505|100", Axis(true).Minimum + "|" + Axis(true).Maximum + "|" + Axis(true).Interval);
            Assert.Equal(4, Grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

            // a device that sends no value keeps its reading: ticks do not convert it to the second unit again and again
            SettingsBinder.DeviceUnderTest.MeasurementUnit = 2;
            SettingsBinder.Reading = 35f;
            SettingsBinder.ZeroOffset = 0f;
            Bench.Call(form, "UpdateReading", form, EventArgs.Empty);
            Bench.Call(form, "UpdateReading", form, EventArgs.Empty);
            Assert.Equal("35.00", C<TextBox>("valueTextBox").Text);
            SettingsBinder.DeviceUnderTest.MeasurementUnit = 0;
            Close();
        }

        [Fact]
        public void StartLocksTheListsAndStopAsksBeforeDroppingReadings()
        {
            Open();
            C<Button>("startButton").PerformClick();
            Assert.Equal("Start", C<Button>("startButton").Text);
            Box("dutComboBox").SelectedIndex = 1;
            C<Button>("startButton").PerformClick();
            Assert.Equal("Stop|False|False|False|False", string.Join("|", C<Button>("startButton").Text, Box("dutComboBox").Enabled, Box("seriesComboBox").Enabled, C<Button>("dutsButton").Enabled, C<Button>("stepsButton").Enabled));
            Take(500.12f);
            var asked = Bench.Run(() => C<Button>("startButton").PerformClick(), f => { f.DialogResult = DialogResult.No; return true; });
            Assert.Equal(new[] { "The readings taken have not been saved. Stop the measurement and drop them?" }, asked);
            Assert.Equal("Stop", C<Button>("startButton").Text);
            Assert.Equal("500.12", Cell(1, 0));

            asked = Bench.Run(() => C<Button>("startButton").PerformClick(), f => { f.DialogResult = DialogResult.Yes; return true; });
            Assert.Single(asked);
            Assert.Equal("Start|True|True|True|True", string.Join("|", C<Button>("startButton").Text, Box("dutComboBox").Enabled, Box("seriesComboBox").Enabled, C<Button>("dutsButton").Enabled, C<Button>("stepsButton").Enabled));
            Assert.Equal("0 - No selection|0|0", Box("dutComboBox").Text + "|" + Grid.RowCount + "|" + Plotted().Count);
            Assert.Equal(0f, C<float[,]>("chartPoints")[1, 1]);

            Box("dutComboBox").SelectedIndex = 1;
            C<Button>("startButton").PerformClick();
            Assert.Empty(Bench.Run(() => C<Button>("startButton").PerformClick()));
            Assert.Equal("Start", C<Button>("startButton").Text);
            Close();
        }

        [Fact]
        public void SaveTellsEachMissingChoiceCreatesANewDutOrUpdatesTheReadingsInTheChosenSeries()
        {
            Open();
            Func<List<string>> save = () => Bench.Run(() => C<Button>("saveButton").PerformClick());
            Assert.Equal(new[] { "Please choose the type of the DUT, Tape or Scale, before you save." }, save());
            C<RadioButton>("tapeRadioButton").Checked = true;
            Assert.Equal(new[] { "Please select the length of the DUT before saving." }, save());
            Box("lengthComboBox").SelectedIndex = 1;
            Assert.Equal(new[] { "Select the least count of the DUT first." }, save());
            Box("weightComboBox").SelectedIndex = 1;
            C<TextBox>("dutNameTextBox").Text = "New tape";
            Take(500.12f);
            Take(1000.45f);
            Assert.Equal(new[] { "Readings saved successfully" }, save());
            string id = Bench.Rows("SELECT DUTID FROM DUTManagement WHERE Name = 'New tape'", 1).Single();
            Assert.Equal(new[] { "0|5|0.5|0|0|0" }, Bench.Rows("SELECT DUTType, Capacity, Weight, Unit, UpperTolerance, LowerTolerance FROM DUTManagement WHERE DUTID = '" + id + "'", 6));
            Assert.Equal("Tape 5.00mtr (" + id + ")", Box("dutComboBox").Text);
            Assert.Equal(3, Box("dutComboBox").SelectedIndex);
            Assert.Equal(new[] { "500|500.12|NULL", "1000|1000.45|NULL" }, Bench.Rows("SELECT NominalLength, MeasuredValue1, MeasuredValue2 FROM MeasurementReadings WHERE DUTID = '" + id + "' ORDER BY NominalLength", 3));

            Box("dutComboBox").SelectedIndex = 1;
            Take(500.12f);
            save();
            Box("seriesComboBox").Text = "2";
            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            Take(500.2f);
            Assert.Equal(new[] { "Readings saved successfully" }, save());
            Assert.Equal(new[] { "500|500.12|500.2|NULL|NULL|NULL|NULL" }, Bench.Rows("SELECT NominalLength, MeasuredValue1, MeasuredValue2, MeasuredValue3, MeasuredValue4, MeasuredValue5, CertificateNo FROM MeasurementReadings WHERE DUTID = 'DUT-1'", 7));
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Bench.Rows("SELECT ModifiedOn FROM DUTManagement WHERE DUTID = 'DUT-1'", 1).Single());
            Box("seriesComboBox").Text = "";
            Assert.Equal((short)1, Bench.Call(form, "SelectedSeries"));
            Close();
        }

        [Fact]
        public void OptionsReloadTheLengthsRowsShowTheirValueRefreshReloadsAndTheDialogsOpen()
        {
            Open();
            C<RadioButton>("imperialRadioButton").Checked = true;
            Assert.Equal(new[] { "Please select", "10.00" }, Items(Box("lengthComboBox")));
            C<RadioButton>("metricRadioButton").Checked = true;
            Assert.Equal(new[] { "Please select", "5.00" }, Items(Box("lengthComboBox")));
            Box("lengthComboBox").SelectedIndex = 1;
            Grid.ClearSelection();
            Grid.Rows[2].Selected = true;
            Assert.Equal("1000.00", C<TextBox>("selectedPointTextBox").Text);

            Bench.Sql("INSERT INTO DUTManagement VALUES ('DUT-3', 0, 30, 'M', 'Tape C', NULL, '2024-01-01', NULL, 2, NULL, 0, 1, -1)");
            C<Button>("refreshButton").PerformClick();
            Assert.Equal("Tape 30.00mtr (DUT-3)", Items(Box("dutComboBox")).Last());
            Assert.Equal(new[] { "Select", ".5", "1", "2" }, Items(Box("weightComboBox")));

            var opened = new List<string>();
            Bench.Run(() =>
            {
                foreach (string button in new[] { "configurationButton", "stepsButton", "dutsButton", "certificatesButton", "selectDutButton" })
                    C<Button>(button).PerformClick();
            }, f => { opened.Add(f.GetType().Name); return false; });
            Assert.Equal(new[] { "FrmConfiguration", "FrmMeasurementSteps", "FrmDUTManagement", "FrmCertificates", "FrmSelectDUT" }, opened.Where(n => n.StartsWith("Frm")));

            SettingsBinder.LoadSettings();
            Bench.Click(form, "OnExitClick");
            Assert.False(form.Visible);
            Application.DoEvents();
        }
    }
}
