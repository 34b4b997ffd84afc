/*
 * Runs a measurement screen that reads a weighing device over a serial port and shows a live
 * webcam preview with a crosshair. On load it places the logo according to the test mode and opens
 * the port; only if the port opens does it start the reading timer and send the start command. It
 * then loads weights, calibration data, lengths and DUTs, sets up the result grid and starts the
 * camera. Camera frames arrive in OnImageCaptured, which stores the newest frame in a static field
 * under frameLock, draws the crosshair into it and invalidates the picture box. OnCameraPaint then
 * either draws that frame or, past a frame-count limit, a warning. Closing saves settings, stops
 * capture and the timer, releases the camera and closes the port.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.SqlServerCe;
using Touchless.Vision.Camera;
using Touchless.Vision.Contracts;
using App;
namespace Demo
{
    public partial class MainForm : Form
    {
        #region Members
        private int loadCellCount;
        private float displayValue;
        private float[,] calibrationTable;
        /// <summary>
        /// Allocated in OnFormLoad as 30 rows of 3 floats.
        /// </summary>
        private float[,] chartPoints;
        private short calibrationRows;
        private double axisScale;
        private bool readingsUnsaved;
        /// <summary>
        /// The four points are the ends of the vertical and horizontal crosshair lines, recomputed
        /// from each new frame's size in OnImageCaptured.
        /// </summary>
        private Point lineStartA;
        private Point lineEndA;
        private Point lineStartB;
        private Point lineEndB;
        private Camera selectedCamera;
        private Pen crossHairPen;
        /// <summary>
        /// Reset each time a frame is painted; while it is above _MAX_NUM_FRAMES_SINCE_CAPTURE,
        /// OnCameraPaint draws a warning instead of the image.
        /// </summary>
        private int framesSinceCapture;
        /// <summary>
        /// Static and shared between the capture callback and the paint handler; both read and
        /// write it only inside a lock on frameLock.
        /// </summary>
        static Bitmap latestFrame;
        static readonly object frameLock = new object();
        /// <summary>
        /// Changed only through SetFrameSource, and set to null by StopCamera.
        /// </summary>
        private  CameraFrameSource frameSource;
        private bool isPaused;

        SerialDeviceReader scaleReader;
        #endregion

        #region Controls
        private IContainer components;
        private TextBox valueTextBox;
        private Timer readingTimer;
        private Label titleLabel;
        private TextBox selectedPointTextBox;
        private Label selectedPointLabel;
        private Button dutsButton;
        private Button exitButton;
        private Chart resultChart;
        private PictureBox cameraPictureBox;
        private Label logoCaptionLabel;
        private Label lengthLabel;
        private Button configurationButton;
        private Button saveButton;
        private Button takeReadingButton;
        private DataGridView dataGrid;
        private GroupBox cameraGroup;
        private GroupBox dutGroup;
        private Label lengthCaptionLabel;
        private ComboBox lengthComboBox;
        private ComboBox dutComboBox;
        private Label dutCaptionLabel;
        private Label valueLabel;
        private TextBox dutNameTextBox;
        private Button startButton;
        private Label unitLabel;
        private Button stepsButton;
        private Button certificatesButton;
        private Label hintLabel2;
        private Label setValueLabel;
        private TextBox setValueTextBox;
        private GroupBox readingGroup;
        private ComboBox weightComboBox;
        private Label channelLabel;
        private RadioButton scaleRadioButton;
        private RadioButton tapeRadioButton;
        private Button selectDutButton;
        private Label hintLabel;
        private Panel unitPanel;
        private RadioButton imperialRadioButton;
        private RadioButton metricRadioButton;
        private Button refreshButton;
        private PictureBox logoBox;
        private ComboBox seriesComboBox;
        private Label seriesCaptionLabel;
        private TextBox deviceInfoTextBox;
        private Button tareButton;
        #endregion

        public MainForm()
        {
           
            InitializeComponent();
            
        }

        #region Events
        private void OnFormLoad(object sender, EventArgs e)
        {
            Text = Text + " " + SettingsBinder.Version + " " + SettingsBinder.CompanyName;
            // Picks the logo image and its position for each test mode; the default branch covers
            // every mode not listed.
            switch (SettingsBinder.TestMode)
            {
                case CaptureStep.CompanyLogo:
                    logoBox.Image = ImageResources.CompanyLogo;
                    logoBox.Left = 600;
                    logoBox.Top = 3;
                    logoBox.Width = 130;
                    logoBox.Height = 70;
                    logoCaptionLabel.Left = 745;
                    logoCaptionLabel.Top = 35;
                    break;
                case CaptureStep.UsVersion:
                    logoBox.Image = ImageResources.Logo;
                    logoBox.Left = 595;
                    logoBox.Top = 3;
                    logoBox.Width = 125;
                    logoBox.Height = 75;
                    logoCaptionLabel.Left = 745;
                    logoCaptionLabel.Top = 35;
                    break;
                case CaptureStep.QaVersion:
                    logoBox.Image = ImageResources.Equinox_Logo;
                    logoBox.Left = 591;
                    logoBox.Top = 5;
                    logoBox.Width = 117;
                    logoBox.Height = 67;
                    logoCaptionLabel.Left = 745;
                    logoCaptionLabel.Top = 35;
                    break;
                // All Pv01c variants fall through to a bare break, so the logo and caption keep
                // their designer layout.
                case CaptureStep.Pv01c:
                case CaptureStep.Pv01cSimulation:
                case CaptureStep.Pv01cDebug:
                case CaptureStep.Pv01cDebugSimulation:
                case CaptureStep.Pv01cIdMode:
                case CaptureStep.Pv01cIdModeCl:
                case CaptureStep.Pv01cIdModeClSimulation:
                case CaptureStep.Pv01cIdModeSimulation:
                case CaptureStep.Pv01cCalibration:
                    break;
                default:
                    logoBox.Image = ImageResources.Logo_Created_using_PS;
                    logoBox.Left = 600;
                    logoBox.Top = 3;
                    logoBox.Width = 125;
                    logoBox.Height = 75;
                    logoCaptionLabel.Left = 745;
                    logoCaptionLabel.Top = 35;
                    break;
            }

            // The tare button is hidden only for the M1L input device and shown for every other
            // device.
            if (SettingsBinder.InputDevice == InputDevice.M1L)
            {
                tareButton.Visible = false;
            }
            else
            {
                tareButton.Visible = true;
            }

            chartPoints = new float[30, 3];

            scaleReader = new SerialDeviceReader();
            // A return value of 0 from OpenPort is treated as success. Any other value only shows
            // a message, and the loaders below still run.
            if (scaleReader.OpenPort(SettingsBinder.PortName, SettingsBinder.BaudRate) == 0)
            {
                //Enabling Timer for Read Back
                readingTimer.Enabled = true;
                readingTimer.Start();
                scaleReader.WriteCommand(clsGenVar._START_WEIGHINGCMD);
            }
            else
            {
                MessageBox.Show(clsGenVar._MSG_COM_NOT_AVAILABLE, clsGenVar._TITLE_COM_NOT_AVAILABLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            LoadWeights();

            LoadCalibrationTable();

            LoadLengths("");

            LoadDuts();

            seriesComboBox.Text = "";

            // Each session starts with a new DUT whose unit is millimetres.
            SettingsBinder.DeviceUnderTest = new ClsDUT();
            SettingsBinder.DeviceUnderTest.MeasurementUnit = MeasurementUnits.MilimetersUnit;

            // Three columns each take a third of the grid width using integer division; for
            // example, a width of 301 gives three columns of 100.
            dataGrid.RowCount = 1;
            dataGrid.ColumnCount = 3;
            dataGrid.RowHeadersVisible = false;
            dataGrid.Columns[0].Name = GlobalDataClass.DutWgtHeader1;
            dataGrid.Columns[0].Width = dataGrid.Size.Width / 3;
            dataGrid.Columns[1].Name = GlobalDataClass.DutWgtHeader2;
            dataGrid.Columns[1].Width = dataGrid.Size.Width / 3;
            dataGrid.Columns[2].Name = GlobalDataClass.DutWgtHeader3;
            dataGrid.Columns[2].Width = dataGrid.Size.Width / 3;

            crossHairPen = new Pen(SettingsBinder.CrossHairColor);

            selectedCamera = null;

            // Takes the first camera whose name equals the saved name exactly (ordinal,
            // case-sensitive). If none matches, selectedCamera stays null and StartCamera is still
            // called with it.
            foreach (Camera cam in CameraService.AvailableCameras)
            {
                if (string.Equals(cam.Name, SettingsBinder.CameraName))
                {
                    selectedCamera = cam;
                    break;
                }
            }

            StartCamera();
        }
            
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved first and capture is stopped before StopCamera unhooks the
            // handler. StopCamera catches its own errors, so the port is still closed.
            SettingsBinder.SaveSettings();
            if (frameSource != null)
                frameSource.StopFrameCapture();

            readingTimer.Stop();
            StopCamera();

            scaleReader.ClosePort();
        }
       

        #region StartCameraAndCapture

        /// <summary>
        /// Wires webcam to the picture box and starts frame captures
        /// </summary>
        private void StartCamera()
        {
            try
            {
                // Any exception from here on, including from building the frame source or setting
                // capture sizes, is caught below and only reported in a message box.
                SetFrameSource(new CameraFrameSource(selectedCamera));
                frameSource.Camera.CaptureWidth = SettingsBinder.ImageWidth; // set to a width that you would actually expect to use
                frameSource.Camera.CaptureHeight = SettingsBinder.ImageHeight; // set to width that you would actually expect to use
                frameSource.Camera.Fps = (int)GlobalDataClass.CameraFps; // set to realistic numbers (if maybe used processing is on) 15 or 30

                // Both handlers are attached before capture starts, so the first frame is already
                // drawn. StopCamera detaches both.
                frameSource.NewFrame += OnImageCaptured;
                cameraPictureBox.Paint += OnCameraPaint;
                frameSource.StartFrameCapture();
            }
            catch (Exception ex)
            {
                MessageBox.Show(clsGenVar._MSG_WEBCAM_NOT_AVAILABLE + ex.Message);
            }
        }

        private void OnCameraPaint(object sender, PaintEventArgs e)
        {
            // When too many frames have gone by since the last capture, two warning lines are
            // drawn in OrangeRed and the image is skipped. The font and brush are disposed after
            // each paint.
            if (framesSinceCapture > clsGenVar._MAX_NUM_FRAMES_SINCE_CAPTURE)
            {
                Font drawFont = new Font(clsGenVar._FONT_NAME, clsGenVar._FONT_SIZE, FontStyle.Bold);
                SolidBrush drawBrush = new SolidBrush(Color.OrangeRed);
                e.Graphics.DrawString(clsGenVar._MSG_RESTABLE_WEBCAMERA, drawFont, drawBrush, clsGenVar._DRAW_CAM_NOT_WORK_X, clsGenVar._DRAW_CAM_NOT_WORK_Y);
                e.Graphics.DrawString(clsGenVar._MSG_RESTABLE_WEBCAMERA_1, drawFont, drawBrush, clsGenVar._DRAW_CAM_NOT_WORK_Ya, clsGenVar._DRAW_CAM_NOT_WORK_Yb);
                drawFont.Dispose();
                drawBrush.Dispose();
                isPaused = false;
                return;
            }



            // Locking stops OnImageCaptured from replacing or drawing on the bitmap while it is
            // scaled into the picture box.
            lock (frameLock)
            {
                if (latestFrame != null)
                {
                    e.Graphics.DrawImage(latestFrame, clsGenVar._DRAW_IMG_X, clsGenVar._DRAW_IMG_Y, cameraPictureBox.Width, cameraPictureBox.Height);
                    // Painting a frame resets the counter, so the warning shows only while no
                    // frame is available to draw.
                    framesSinceCapture = clsGenVar._FRAME_SINCE_CAPTURE_ZERO;
                }
            }
        }

        public void OnImageCaptured(IFrameSource frameSource, Frame frame, double fps)
        {
            lock (frameLock)
            {
                // The crosshair is drawn directly into the stored bitmap, so every later paint
                // shows it without redrawing.
                latestFrame = frame.Image;
                // The vertical line runs from top to bottom at x = Width / _IMG_SIZE_VAL using
                // integer division. For a 640-pixel-wide frame and a divisor d, it sits at 640 /
                // d.
                lineStartA.X = latestFrame.Width / clsGenVar._IMG_SIZE_VAL;
                lineStartA.Y = clsGenVar._IMG_SIZE_ZERO;
                lineEndA.X = latestFrame.Width / clsGenVar._IMG_SIZE_VAL;
                lineEndA.Y = latestFrame.Height;
                lineStartB.X = clsGenVar._P3_X;
                // The horizontal line runs from x = _P3_X to the right edge at y = Height /
                // _IMG_SIZE_VAL.
                lineStartB.Y = latestFrame.Height / clsGenVar._IMG_SIZE_VAL;
                lineEndB.X = latestFrame.Width;
                lineEndB.Y = latestFrame.Height / clsGenVar._IMG_SIZE_VAL;

                Graphics G_Eve = Graphics.FromImage(latestFrame);
                G_Eve.DrawLine(crossHairPen, lineStartA, lineEndA);
                G_Eve.DrawLine(crossHairPen, lineStartB, lineEndB);
                G_Eve.Dispose();
            }

            // Called outside the lock, it requests a repaint that runs OnCameraPaint, which then
            // takes the lock itself.
            cameraPictureBox.Invalidate();
        }

        private void SetFrameSource(CameraFrameSource frameSource)
        {
            // Assigning the same instance again is skipped; passing null clears the field, as
            // StopCamera does.
            if (this.frameSource == frameSource)
                return;

            this.frameSource = frameSource;
        }

        /// <summary>
        /// Stops and de-wires webcam from the picture box
        /// </summary>
        private void StopCamera()
        {
            try
            {
                if (frameSource != null)
                {

                    // The frame handler is detached before the camera is disposed, so frames stop
                    // reaching OnImageCaptured first.
                    frameSource.NewFrame -= OnImageCaptured;
                   
                    frameSource.Camera.Dispose();
                    SetFrameSource(null);
                    cameraPictureBox.Paint -= OnCameraPaint;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failure while stopping does not keep the form
                // from finishing its close.
                SettingsBinder.Logger.LogMessage(clsGenVar._MSG_WE_WILL_TRY_AGAIN + ex.Message);
            }
        }
        #endregion
        #endregion Events

    }
}
