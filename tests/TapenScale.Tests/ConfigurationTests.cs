using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    public class ConfigurationTests
    {
        public ConfigurationTests()
        {
            Bench.OpenDatabase();
        }

        private static string Text(Form form, string control)
        {
            return Bench.Get<Control>(form, control).Text;
        }

        private static void Type(Form form, string control, string text)
        {
            Bench.Get<Control>(form, control).Text = text;
        }

        private static List<string> Press(Form form, string button, Func<Form, bool> answer = null)
        {
            return Bench.Run(() => Bench.Get<Button>(form, button).PerformClick(), answer);
        }

        /// <summary>Keeps the saved settings of the test run as they were.</summary>
        private static void KeepSettings(Action action)
        {
            var saved = Demo.Properties.Settings.Default.Properties.Cast<SettingsProperty>()
                .ToDictionary(p => p.Name, p => Demo.Properties.Settings.Default[p.Name]);
            try
            {
                action();
            }
            finally
            {
                foreach (var pair in saved) Demo.Properties.Settings.Default[pair.Key] = pair.Value;
                Demo.Properties.Settings.Default.Save();
                SettingsBinder.LoadSettings();
            }
        }

        [Fact]
        public void ConfigurationShowsTheSettingsAndSavesThemBack()
        {
            SettingsBinder.PortName = "/dev/ttyS7";
            SettingsBinder.BaudRate = 19200;
            SettingsBinder.CameraName = "Generated Camera";
            SettingsBinder.CrossHairColor = Color.Red;
            SettingsBinder.TapeRefStandard = "Tape 30 m";
            SettingsBinder.TraceabilityNote = "Traceable";
            SettingsBinder.PrimaryCalibration.MasterID = "M-1";
            SettingsBinder.SecondaryCalibration.MasterValidityEndDate = new DateTime(2030, 5, 1);
            FrmConfiguration form = Bench.Show<FrmConfiguration>();
            var baud = Bench.Get<ComboBox>(form, "cmbUnit");
            Assert.Equal(new[] { "Select baud rate", "4800", "9600", "19200", "38400", "57600", "115200" }, baud.Items.Cast<string>());
            Assert.Equal("19200", baud.Text);
            Assert.Equal("Generated Camera", Text(form, "cmbCameraNames"));
            Assert.Equal("/dev/ttyS7", Text(form, "cmbComPorts"));
            Assert.Equal(Color.Red.ToArgb(), Bench.Get<Label>(form, "lblCodebgColor").BackColor.ToArgb());
            Assert.Equal("Tape 30 m", Text(form, "txtBenchLength"));
            Assert.Equal("Traceable", Text(form, "txtUpperTolerance"));
            Assert.Equal("M-1", Text(form, "txtMasterID"));
            Assert.Equal(new DateTime(2030, 5, 1), Bench.Get<DateTimePicker>(form, "dtpMasterDateRange2").Value);

            // the port list is read again; the colour is picked in the colour dialog
            var ports = Bench.Get<ComboBox>(form, "cmbComPorts");
            ports.Items.Add("gone");
            Bench.Click(form, "btnFlip_Click");
            Assert.Equal(new[] { "Select serial port" }.Concat(SerialPort.GetPortNames()), ports.Items.Cast<string>());
            Bench.Run(() => Bench.Click(form, "lblColor_Click"), dialog =>
            {
                var colors = (ColorDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                colors.Color = Color.Lime;
                Bench.Get<Button>(colors, "okButton").PerformClick();
                return true;
            });
            Assert.Equal(Color.Lime.ToArgb(), Bench.Get<Label>(form, "lblCodebgColor").BackColor.ToArgb());

            ports.Text = "/dev/ttyUSB0";
            baud.Text = "Select baud rate";
            Assert.Empty(Press(form, "btnSave"));
            Assert.Equal(19200, SettingsBinder.BaudRate);
            baud.Text = "9600";
            Type(form, "txtSipLength", " Gauge blocks ");
            Type(form, "txtMasterDescription4", "Second master");
            Assert.Empty(Press(form, "btnSave"));
            Assert.Equal("/dev/ttyUSB0", SettingsBinder.PortName);
            Assert.Equal(9600, SettingsBinder.BaudRate);
            Assert.Equal(Color.Lime.ToArgb(), SettingsBinder.CrossHairColor.ToArgb());
            Assert.Equal("Gauge blocks", SettingsBinder.ScaleRefStandard);
            Assert.Equal("Second master", SettingsBinder.SecondaryCalibration.MasterDescription);
            Assert.Equal(4, SettingsBinder.SecondaryCalibration.RowNumber);
            form.Close();
        }

        [Fact]
        public void SaveWithoutAPortIsRefusedAndSavesNothing()
        {
            SettingsBinder.PortName = "/dev/ttyS7";
            SettingsBinder.TapeRefStandard = "Tape 30 m";
            FrmConfiguration form = Bench.Show<FrmConfiguration>();
            Type(form, "txtBenchLength", "Changed");
            foreach (string port in new[] { "Select serial port", "" })
            {
                Type(form, "cmbComPorts", port);
                Assert.Equal(new[] { "Please select the serial port of the scale." }, Press(form, "btnSave"));
            }
            Assert.Equal("/dev/ttyS7", SettingsBinder.PortName);
            Assert.Equal("Tape 30 m", SettingsBinder.TapeRefStandard);
            form.Close();
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndReadAtTheNextStart()
        {
            KeepSettings(() =>
            {
                SettingsBinder.PortName = "/dev/ttyUSB3";
                SettingsBinder.BaudRate = 38400;
                SettingsBinder.CrossHairColor = Color.Yellow;
                SettingsBinder.UncertaintyLength = "0.15";
                SettingsBinder.ProbeScaleFactor = 0.002f;
                SettingsBinder.ApplyCompensation = true;
                SettingsBinder.PrimaryCalibration.MasterNABLCertNo = "N-9";
                SettingsBinder.SaveSettings();
                Demo.Properties.Settings.Default.Reload();
                SettingsBinder.LoadSettings();
                Assert.Equal("/dev/ttyUSB3", SettingsBinder.PortName);
                Assert.Equal(38400, SettingsBinder.BaudRate);
                Assert.Equal(Color.Yellow.ToArgb(), SettingsBinder.CrossHairColor.ToArgb());
                Assert.Equal("0.15", SettingsBinder.UncertaintyLength);
                Assert.Equal(0.002f, SettingsBinder.ProbeScaleFactor);
                Assert.True(SettingsBinder.ApplyCompensation);
                Assert.Equal("N-9", SettingsBinder.PrimaryCalibration.MasterNABLCertNo);
            });
        }

        /// <summary>Presses the compensation button; the password box gets the text and OK. Returns the messages.</summary>
        private static List<string> AskPassword(string password, List<Form> opened)
        {
            FrmConfiguration form = Bench.Show<FrmConfiguration>();
            var seen = Press(form, "btnComP", dialog =>
            {
                opened.Add(dialog);
                if (!(dialog is FrmInputBox)) return false;
                dialog.BeginInvoke((Action)(() =>
                {
                    Type(dialog, "txtPassword", password);
                    Bench.Get<Button>(dialog, "btnOk").PerformClick();
                    if (dialog.DialogResult != DialogResult.OK) dialog.Close();
                }));
                return true;
            });
            form.Close();
            return seen;
        }

        [Fact]
        public void OnlyTheRightPasswordOpensTheCompensationAndANewOneIsSetWhenNoneIs()
        {
            KeepSettings(() =>
            {
                var opened = new List<Form>();
                SettingsBinder.SettingPwd = "pw-1";
                Assert.Empty(AskPassword("pw-1", opened));
                Assert.Equal(new[] { "Settings password", "Error compensation" }, opened.Select(f => f.Text));
                Assert.IsType<FrmErrorComp>(opened[1]);

                opened.Clear();
                SettingsBinder.SettingPwd = "";
                Assert.Empty(AskPassword("pw-2", opened));
                Assert.Equal("Set a settings password", opened[0].Text);
                Assert.IsType<FrmErrorComp>(opened[1]);
                Assert.Equal("pw-2", SettingsBinder.SettingPwd);
                Demo.Properties.Settings.Default.Reload();
                Assert.Equal("pw-2", Demo.Properties.Settings.Default.SettingPwd);
            });
        }

        [Fact]
        public void AWrongOrEmptyPasswordIsRefused()
        {
            var opened = new List<Form>();
            SettingsBinder.SettingPwd = "pw-1";
            Assert.Equal(new[] { "Wrong password." }, AskPassword("pw-x", opened));
            Assert.Equal(new[] { "Please enter the password." }, AskPassword("", opened));
            Assert.DoesNotContain(opened, f => f is FrmErrorComp);
            Assert.Equal("pw-1", SettingsBinder.SettingPwd);
        }

        private static string[] Rows(FrmErrorComp form)
        {
            return Bench.Get<DataGridView>(form, "gridProduct").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        private static void Pick(FrmErrorComp form, int row)
        {
            var grid = Bench.Get<DataGridView>(form, "gridProduct");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        private static string[] Table()
        {
            var command = new System.Data.SqlServerCe.SqlCeCommand("SELECT Load,Tara FROM LoadLevels ORDER BY Tara", SettingsBinder.SqlConnection);
            var rows = new List<string>();
            using (var reader = command.ExecuteReader())
                while (reader.Read()) rows.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}:{1}", reader.GetDouble(1), reader.GetDouble(0)));
            return rows.ToArray();
        }

        [Fact]
        public void CompensationPointsAreListedAddedChangedAndDeleted()
        {
            Bench.Sql("INSERT INTO LoadLevels (Tara, Load) VALUES (500, -0.05)");
            SettingsBinder.ZeroOffset = 0.5f;
            FrmErrorComp form = Bench.Show<FrmErrorComp>();
            Assert.Equal(new[] { "500.0000 -0.0500" }, Rows(form));

            Type(form, "txtWeightSample", "100");
            Type(form, "txtErrorValue", "0.02");
            Assert.Equal("100.500", Text(form, "txtWeightErrAdjust"));
            Assert.Empty(Press(form, "btnAdd"));
            Assert.Equal(new[] { "100.0000 0.0200", "500.0000 -0.0500" }, Rows(form));
            Assert.Equal(new[] { "100:0.02", "500:-0.05" }, Table());

            Pick(form, 1);
            Press(form, "btnSave");
            Assert.Equal(new[] { "500.0000", "-0.0500", "500.5000", "Save", "Cancel" },
                new[] { "txtWeightSample", "txtErrorValue", "txtWeightErrAdjust", "btnSave", "btnCancel" }.Select(c => Text(form, c)));
            Press(form, "btnCancel");
            Assert.Equal(new[] { "", "Edit", "Exit" }, new[] { "txtErrorValue", "btnSave", "btnCancel" }.Select(c => Text(form, c)));

            Pick(form, 1);
            Press(form, "btnSave");
            Type(form, "txtWeightSample", "600");
            Type(form, "txtErrorValue", "-0.06");
            Assert.Empty(Press(form, "btnSave"));
            Assert.Equal(new[] { "100:0.02", "600:-0.06" }, Table());
            Assert.Equal("Edit", Text(form, "btnSave"));

            Pick(form, 0);
            Press(form, "btnDelete");
            Assert.Equal(new[] { "600.0000 -0.0600" }, Rows(form));
            Assert.Equal(new[] { "600:-0.06" }, Table());

            // typed numbers reach the table as numbers: with a thousands separator, and where the decimal separator is a comma
            Type(form, "txtWeightSample", "1,000");
            Type(form, "txtErrorValue", "0.1");
            Assert.Empty(Press(form, "btnAdd"));
            Assert.Equal(new[] { "600:-0.06", "1000:0.1" }, Table());
            Bench.InCulture("de-DE", () =>
            {
                Type(form, "txtWeightSample", "700,5");
                Type(form, "txtErrorValue", "-0,07");
                Assert.Empty(Press(form, "btnAdd"));
                Assert.Equal(new[] { "600:-0.06", "700.5:-0.07", "1000:0.1" }, Table());
                Pick(form, 1);
                Press(form, "btnSave");
                Type(form, "txtWeightSample", "700,25");
                Type(form, "txtErrorValue", "0,3");
                Assert.Empty(Press(form, "btnSave"));
                Assert.Equal(new[] { "600:-0.06", "700.25:0.3", "1000:0.1" }, Table());
                Pick(form, 1);
                Press(form, "btnDelete");
            });
            Assert.Equal(new[] { "600:-0.06", "1000:0.1" }, Table());
            form.Close();
            SettingsBinder.ZeroOffset = 0;
        }

        [Fact]
        public void TextThatIsNotANumberIsRefused()
        {
            Bench.Sql("INSERT INTO LoadLevels (Tara, Load) VALUES (500, -0.05)");
            SettingsBinder.ProbeScaleFactor = 0.001f;
            FrmErrorComp form = Bench.Show<FrmErrorComp>();
            Type(form, "txtWeightSample", "abc");
            Type(form, "txtErrorValue", "0.1");
            Assert.Equal(new[] { "The sample weight must be a number." }, Press(form, "btnAdd"));
            Type(form, "txtWeightSample", "100");
            Type(form, "txtErrorValue", "x");
            Assert.Equal(new[] { "The error value must be a number." }, Press(form, "btnAdd"));

            Pick(form, 0);
            Press(form, "btnSave");
            Type(form, "txtWeightSample", "5OO");
            Assert.Equal(new[] { "The sample weight is not a number. Please check." }, Press(form, "btnSave"));
            Type(form, "txtWeightSample", "500");
            Type(form, "txtErrorValue", "-O.05");
            Assert.Equal(new[] { "Error value for the sample weight 500.0000 is not a number" }, Press(form, "btnSave"));
            Assert.Equal(new[] { "500:-0.05" }, Table());

            Type(form, "txtProbeResolution", "1.2.3");
            Assert.Equal(new[] { "The probe resolution must be a number, e.g. 0.001." }, Press(form, "btnSetScale"));
            Assert.Equal(0.001f, SettingsBinder.ProbeScaleFactor);
            form.Close();
        }

        [Fact]
        public void ScaleFactorApplyBoxAndLiveReading()
        {
            SettingsBinder.ProbeScaleFactor = 0.001f;
            SettingsBinder.ApplyCompensation = false;
            SettingsBinder.Reading = 123.4567f;
            FrmErrorComp form = Bench.Show<FrmErrorComp>();
            Assert.Equal("0.001", Text(form, "txtProbeResolution"));
            Type(form, "txtProbeResolution", "0.002");
            Assert.Empty(Press(form, "btnSetScale"));
            Assert.Equal(0.002f, SettingsBinder.ProbeScaleFactor);

            var until = DateTime.Now.AddSeconds(3);
            while (Text(form, "txtWeightErr") == "" && DateTime.Now < until) Application.DoEvents();
            Assert.Equal("123.457", Text(form, "txtWeightErr"));

            Bench.Get<CheckBox>(form, "chkApplyCompensation").Checked = true;
            Press(form, "btnCancel");
            Assert.True(SettingsBinder.ApplyCompensation);
            Assert.False(form.Visible);
            SettingsBinder.Reading = 0;
        }
    }
}
