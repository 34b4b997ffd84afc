using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App;
using Demo;
using Touchless.Vision.Camera;
using Xunit;

namespace TapenScale.Tests
{
    /// <summary>
    /// The main window's device jobs: the scale reader, the live reading, compensation and zero, the Tare command,
    /// the camera view and the log. Mono's SerialPort opens a pseudo-terminal only with the library of stubs/scale
    /// preloaded, so a test on a port runs itself again in a child test runner that has it.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void ReaderParsesBothProtocolsFromThePortAndLogsItsErrors()
        {
            if (!Preloaded()) return;
            string dir = TempDir();
            SettingsBinder.Logger = new ClsLogger(dir);
            SettingsBinder.EnableLogger = true;
            Assert.Equal(-1, new SerialDeviceReader().OpenPort(dir + "/no-port", 9600));
            using (var scale = new Scale())
            {
                var reader = new SerialDeviceReader();
                SettingsBinder.InputDevice = InputDevice.LOADCELL;
                Assert.Equal(0, reader.OpenPort(scale.Port, 9600));
                scale.Send("$LC:1234:5678,10,\n");
                Assert.True(Until(() => reader.ReadIntValue(1) == 5678));
                Assert.Equal(1234, reader.ReadIntValue(0));
                Assert.True(reader.ChannelOnePulsed && !reader.ChannelTwoPulsed);
                reader.WriteCommand("GETVERSIONINFO");
                Assert.True(Until(() => scale.Got == "GETVERSIONINFO"));
                scale.Send("V:TapenScale LC-2000 load cell,SN 0042\n");
                Assert.True(Until(() => reader.SerialNumber == "SN 0042"));
                Assert.Equal("TapenScale LC-2000 load cell", reader.DeviceTitle);
                SettingsBinder.InputDevice = InputDevice.M1L;
                scale.Send("    12.345 kg\n");
                Assert.True(Until(() => reader.ReadMeasurement() == 12.345f));
                scale.Send("   12,3x kg\n");
                Thread.Sleep(200);
                SettingsBinder.EnableLogger = false;
                SettingsBinder.Logger.LogMessage("not written");
                reader.ClosePort();
            }
            string log = ReadShared(dir + "/TicketTally.log");
            Assert.Contains("Serial port open failed: ", log);
            Assert.Contains("Weight not readable: 12,3x", log);
            Assert.DoesNotContain("not written", log);
        }

        [Fact]
        public void MainWindowShowsTheScaleValueAndSendsTare()
        {
            if (!Preloaded()) return;
            Bench.OpenDatabase();
            Bench.Sql("INSERT INTO LoadLevels (Load, Tara) VALUES (0.5, 10); INSERT INTO LoadLevels (Load, Tara) VALUES (1.0, 20)");
            using (var scale = new Scale())
            {
                Settings(scale.Port);
                var texts = Bench.Run(() =>
                {
                    var form = new MainForm();
                    form.Show();
                    TextBox value = Bench.Get<TextBox>(form, "valueTextBox"), comment = Bench.Get<TextBox>(form, "deviceInfoTextBox");
                    Assert.True(Until(() => scale.Got.StartsWith("STARTGETVERSIONINFO")));
                    scale.Send("$LC:100:15000,00,\nV:TapenScale LC-2000 load cell,SN 0042\n");
                    Assert.True(Until(() => value.Text == "15.00" && comment.Text == "SN 0042"));
                    SettingsBinder.IsEnabledRow2 = true;
                    Assert.True(Until(() => value.Text == "15000.00"));
                    SettingsBinder.IsEnabledRow2 = false;
                    SettingsBinder.DeviceUnderTest.MeasurementUnit = 2;
                    Assert.True(Until(() => value.Text == "1.03"));
                    SettingsBinder.DeviceUnderTest.MeasurementUnit = 0;
                    SettingsBinder.ApplyCompensation = true;
                    Assert.True(Until(() => value.Text == "15.75"));
                    SettingsBinder.ApplyCompensation = false;
                    Assert.True(Until(() => value.Text == "15.00"));
                    TextBox amount = Bench.Get<TextBox>(form, "setValueTextBox");
                    amount.Text = "10";
                    Bench.Call(form, "HandleEnterKey", amount, new KeyEventArgs(Keys.Enter));
                    Assert.True(Until(() => value.Text == "10.00"));
                    SettingsBinder.InputDevice = InputDevice.M1L;
                    scale.Send("     3.250 kg\n");
                    Assert.True(Until(() => value.Text == "-1.75"));
                    Bench.Get<Button>(form, "tareButton").PerformClick();
                    Assert.True(Until(() => scale.Got.EndsWith("TARE")));
                    Assert.True(Bench.Get<Button>(form, "tareButton").Visible);
                    Close(form);
                }, f => f is MainForm);
                Assert.Empty(texts);
            }
        }

        [Fact]
        public void CompensationInterpolatesTheTableAndOnlyEnterSetsTheZero()
        {
            Bench.OpenDatabase();
            Bench.Sql("INSERT INTO LoadLevels (Load, Tara) VALUES (0.5, 10); INSERT INTO LoadLevels (Load, Tara) VALUES (1.0, 20)");
            using (var form = new MainForm())
            {
                Bench.Call(form, "LoadCalibrationTable");
                Func<float, float> compensated = v => (float)Bench.Call(form, "Interpolate", v, (short)0);
                Assert.Equal(0f, compensated(0f));
                Assert.Equal(5.25f, compensated(5f), 4);
                Assert.Equal(10.5f, compensated(10f), 4);
                Assert.Equal(15.75f, compensated(15f), 4);
                SettingsBinder.Reading = 15.75f;
                SettingsBinder.ZeroOffset = 0f;
                Bench.Get<TextBox>(form, "setValueTextBox").Text = "2";
                Bench.Call(form, "HandleEnterKey", form, new KeyEventArgs(Keys.Tab));
                Assert.Equal(0f, SettingsBinder.ZeroOffset);
            }
        }

        [Fact]
        public void CameraFramesReachThePictureBoxAndTheirStopShows()
        {
            if (!Preloaded()) return;
            Bench.OpenDatabase();
            using (var scale = new Scale())
            {
                Settings(scale.Port);
                Bench.Run(() =>
                {
                    var form = new MainForm();
                    form.Show();
                    PictureBox box = Bench.Get<PictureBox>(form, "cameraPictureBox");
                    Assert.True(Until(() => Lime(Shot(box), box.Width / 2, 60) && Lime(Shot(box), 60, box.Height / 2)));
                    Assert.False(Lime(Shot(box), 60, 60));
                    var source = Bench.Get<CameraFrameSource>(form, "frameSource");
                    source.StopFrameCapture();
                    Assert.True(Until(() => OrangeRed(Shot(box)) > 50, 6000));
                    source.StartFrameCapture();
                    Close(form);
                    Assert.Null(Bench.Get<CameraFrameSource>(form, "frameSource"));
                    Assert.Null(Bench.Get<Thread>(source.Camera, "thread"));
                }, f => f is MainForm);
            }
        }

        [Fact]
        public void MainWindowOpensWithoutPortOrCamera()
        {
            Bench.OpenDatabase();
            ClsLogger logger = SettingsBinder.Logger;
            string dir = TempDir();
            SettingsBinder.Logger = new ClsLogger(dir);
            SettingsBinder.EnableLogger = true;
            SettingsBinder.PortName = dir + "/no-port";
            SettingsBinder.CameraName = "No such camera";
            MainForm form = null;
            var texts = Bench.Run(() =>
            {
                form = new MainForm();
                form.Show();
            }, f => f is MainForm);
            Assert.Equal(2, texts.Count);
            Assert.Equal(clsGenVar._MSG_COM_NOT_AVAILABLE, texts[0]);
            Assert.StartsWith(clsGenVar._MSG_WEBCAM_NOT_AVAILABLE, texts[1]);
            Assert.True(form.Visible);
            Assert.False(Bench.Get<System.Windows.Forms.Timer>(form, "readingTimer").Enabled);
            Close(form);
            SettingsBinder.Logger = logger;
            Assert.Contains("Serial port open failed: ", ReadShared(dir + "/TicketTally.log"));
        }

        /// <summary>The settings of a scale on the port and of the generated camera.</summary>
        private static void Settings(string port)
        {
            SettingsBinder.PortName = port;
            SettingsBinder.BaudRate = 9600;
            SettingsBinder.InputDevice = InputDevice.LOADCELL;
            SettingsBinder.CounterChannel = 1;
            SettingsBinder.ProbeScaleFactor = 0.001f;
            SettingsBinder.IsEnabledRow2 = SettingsBinder.ApplyCompensation = false;
            SettingsBinder.CameraName = "Generated Camera";
            SettingsBinder.CrossHairColor = Color.Lime;
        }

        /// <summary>
        /// Closes the window with the saved settings back in place (closing saves them); the events taken then take
        /// the quit message of ExitOnClose's Application.Exit, which would end the next test's loops.
        /// </summary>
        private static void Close(Form form)
        {
            SettingsBinder.LoadSettings();
            SettingsBinder.ZeroOffset = 0f;
            form.Close();
            Application.DoEvents();
        }

        private static Bitmap Shot(Control control)
        {
            var image = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, control.Size);
            }
            return image;
        }

        /// <summary>Whether a pixel of the crosshair colour (blended by the scaling) is at or next to x, y.</summary>
        private static bool Lime(Bitmap image, int x, int y)
        {
            for (int i = -1; i <= 1; i++)
                for (int j = -1; j <= 1; j++)
                {
                    Color c = image.GetPixel(x + i, y + j);
                    if (c.G > 150 && c.R < 100 && c.B < 100) return true;
                }
            return false;
        }

        private static int OrangeRed(Bitmap image)
        {
            int count = 0;
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < 60; y++)
                {
                    Color c = image.GetPixel(x, y);
                    if (c.R > 200 && c.G < 120 && c.B < 60) count++;
                }
            return count;
        }

        private static bool Until(Func<bool> done, int ms = 3000)
        {
            for (var clock = Stopwatch.StartNew(); clock.ElapsedMilliseconds < ms; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (done()) return true;
            }
            return done();
        }

        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "TapenScale-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The log file (the logger holds it open, unshared under Mono: read by another process).</summary>
        private static string ReadShared(string file)
        {
            return Run("cat", file, null);
        }

        /// <summary>
        /// True when the pty library is preloaded in this process; otherwise builds it, runs the calling test in a
        /// child test runner that preloads it, asserts that it passed and returns false.
        /// </summary>
        private static bool Preloaded([CallerMemberName] string test = null)
        {
            if ((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptyfix")) return true;
            string root = Path.GetDirectoryName(typeof(DeviceTests).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "stubs/scale/scale.sh"))) root = Path.GetDirectoryName(root);
            Assert.Equal("", Run("bash", Path.Combine(root, "stubs/scale/scale.sh") + " build", null));
            string[] cmd = File.ReadAllText("/proc/self/cmdline").TrimEnd('\0').Split('\0');
            int runner = Array.FindIndex(cmd, a => a.EndsWith("xunit.console.exe"));
            cmd[runner] = Path.Combine(Environment.GetEnvironmentVariable("PWD") ?? "", cmd[runner]);
            string args = string.Join(" ", cmd.Skip(1).Take(runner).Select(a => "\"" + a + "\""))
                + " \"" + typeof(DeviceTests).Assembly.Location + "\" -noshadow -method TapenScale.Tests.DeviceTests." + test;
            string output = Run(cmd[0], args, Path.Combine(root, "stubs/scale/bin/libptyfix.so"));
            Assert.True(output.Contains("Failed: 0") && output.Contains("Total: 1"), output);
            return false;
        }

        private static string Run(string file, string args, string preload)
        {
            var start = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (preload != null) start.EnvironmentVariables["LD_PRELOAD"] = preload;
            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output + error.Result;
            }
        }

        /// <summary>A socat pseudo-terminal pair: the program's port, and the scale's end that the test writes and reads.</summary>
        private sealed class Scale : IDisposable
        {
            private readonly Process socat;
            private readonly FileStream output;
            private readonly StringBuilder got = new StringBuilder();

            public Scale()
            {
                Port = TempDir() + "/port";
                // -T: ends by itself a minute after the last byte, should the test runner die first
                socat = Process.Start(new ProcessStartInfo("socat", "-T 60 pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + "-sim")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                Assert.True(Until(() => File.Exists(Port) && File.Exists(Port + "-sim")));
                output = new FileStream(Port + "-sim", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                var input = new FileStream(Port + "-sim", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                new Thread(() =>
                {
                    var buffer = new byte[256];
                    try
                    {
                        for (int n; (n = input.Read(buffer, 0, buffer.Length)) > 0;)
                            lock (got) got.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    }
                    catch (IOException)
                    {
                        // the pair is gone
                    }
                }) { IsBackground = true }.Start();
            }

            public string Port { get; }

            public string Got { get { lock (got) return got.ToString(); } }

            public void Send(string frames)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(frames);
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }

            public void Dispose()
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }
    }
}
