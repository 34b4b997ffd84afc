namespace Demo
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1");
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series(DaldeVex.DB.Y_AXE_FIELD);
            this.titleLabel = new System.Windows.Forms.Label();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.logoCaptionLabel = new System.Windows.Forms.Label();
            this.cameraGroup = new System.Windows.Forms.GroupBox();
            this.cameraPictureBox = new System.Windows.Forms.PictureBox();
            this.readingGroup = new System.Windows.Forms.GroupBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.setValueLabel = new System.Windows.Forms.Label();
            this.setValueTextBox = new System.Windows.Forms.TextBox();
            this.hintLabel = new System.Windows.Forms.Label();
            this.tareButton = new System.Windows.Forms.Button();
            this.selectedPointLabel = new System.Windows.Forms.Label();
            this.selectedPointTextBox = new System.Windows.Forms.TextBox();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.deviceInfoTextBox = new System.Windows.Forms.TextBox();
            this.dutGroup = new System.Windows.Forms.GroupBox();
            this.dutCaptionLabel = new System.Windows.Forms.Label();
            this.dutComboBox = new System.Windows.Forms.ComboBox();
            this.tapeRadioButton = new System.Windows.Forms.RadioButton();
            this.scaleRadioButton = new System.Windows.Forms.RadioButton();
            this.unitPanel = new System.Windows.Forms.Panel();
            this.metricRadioButton = new System.Windows.Forms.RadioButton();
            this.imperialRadioButton = new System.Windows.Forms.RadioButton();
            this.lengthCaptionLabel = new System.Windows.Forms.Label();
            this.lengthComboBox = new System.Windows.Forms.ComboBox();
            this.hintLabel2 = new System.Windows.Forms.Label();
            this.weightComboBox = new System.Windows.Forms.ComboBox();
            this.channelLabel = new System.Windows.Forms.Label();
            this.dutNameTextBox = new System.Windows.Forms.TextBox();
            this.seriesCaptionLabel = new System.Windows.Forms.Label();
            this.seriesComboBox = new System.Windows.Forms.ComboBox();
            this.resultChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.startButton = new System.Windows.Forms.Button();
            this.takeReadingButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.selectDutButton = new System.Windows.Forms.Button();
            this.dutsButton = new System.Windows.Forms.Button();
            this.stepsButton = new System.Windows.Forms.Button();
            this.configurationButton = new System.Windows.Forms.Button();
            this.certificatesButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.readingTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.cameraGroup.SuspendLayout();
            this.readingGroup.SuspendLayout();
            this.dutGroup.SuspendLayout();
            this.unitPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(12, 25);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Tape and Scale Calibration";
            // 
            // logoBox
            // 
            this.logoBox.Location = new System.Drawing.Point(600, 3);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new System.Drawing.Size(130, 70);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoBox.TabStop = false;
            this.logoBox.Click += new System.EventHandler(this.HandleNoOpClick);
            // 
            // logoCaptionLabel
            // 
            this.logoCaptionLabel.AutoSize = true;
            this.logoCaptionLabel.Location = new System.Drawing.Point(745, 35);
            this.logoCaptionLabel.Name = "logoCaptionLabel";
            this.logoCaptionLabel.Text = "Calibration bench";
            // 
            // cameraGroup
            // 
            this.cameraGroup.Controls.Add(this.cameraPictureBox);
            this.cameraGroup.Location = new System.Drawing.Point(12, 85);
            this.cameraGroup.Name = "cameraGroup";
            this.cameraGroup.Size = new System.Drawing.Size(400, 320);
            this.cameraGroup.Text = "Camera";
            // 
            // cameraPictureBox
            // 
            this.cameraPictureBox.BackColor = System.Drawing.Color.Black;
            this.cameraPictureBox.Location = new System.Drawing.Point(10, 20);
            this.cameraPictureBox.Name = "cameraPictureBox";
            this.cameraPictureBox.Size = new System.Drawing.Size(380, 290);
            this.cameraPictureBox.TabStop = false;
            // 
            // readingGroup
            // 
            this.readingGroup.Controls.Add(this.valueLabel);
            this.readingGroup.Controls.Add(this.valueTextBox);
            this.readingGroup.Controls.Add(this.unitLabel);
            this.readingGroup.Controls.Add(this.setValueLabel);
            this.readingGroup.Controls.Add(this.setValueTextBox);
            this.readingGroup.Controls.Add(this.hintLabel);
            this.readingGroup.Controls.Add(this.tareButton);
            this.readingGroup.Controls.Add(this.selectedPointLabel);
            this.readingGroup.Controls.Add(this.selectedPointTextBox);
            this.readingGroup.Controls.Add(this.lengthLabel);
            this.readingGroup.Controls.Add(this.deviceInfoTextBox);
            this.readingGroup.Location = new System.Drawing.Point(12, 410);
            this.readingGroup.Name = "readingGroup";
            this.readingGroup.Size = new System.Drawing.Size(400, 185);
            this.readingGroup.Text = "Reading";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(10, 32);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Text = "Value";
            // 
            // valueTextBox
            // 
            this.valueTextBox.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.valueTextBox.Location = new System.Drawing.Point(90, 20);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.ReadOnly = true;
            this.valueTextBox.Size = new System.Drawing.Size(200, 38);
            this.valueTextBox.TabStop = false;
            this.valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(296, 32);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Text = "mm";
            // 
            // setValueLabel
            // 
            this.setValueLabel.AutoSize = true;
            this.setValueLabel.Location = new System.Drawing.Point(10, 73);
            this.setValueLabel.Name = "setValueLabel";
            this.setValueLabel.Text = "Set value";
            // 
            // setValueTextBox
            // 
            this.setValueTextBox.Location = new System.Drawing.Point(90, 70);
            this.setValueTextBox.Name = "setValueTextBox";
            this.setValueTextBox.Size = new System.Drawing.Size(120, 20);
            this.setValueTextBox.TabIndex = 0;
            this.setValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Location = new System.Drawing.Point(216, 73);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Text = "mm";
            // 
            // tareButton
            // 
            this.tareButton.Location = new System.Drawing.Point(296, 67);
            this.tareButton.Name = "tareButton";
            this.tareButton.Size = new System.Drawing.Size(90, 26);
            this.tareButton.TabIndex = 1;
            this.tareButton.Text = "Tare";
            this.tareButton.Click += new System.EventHandler(this.SendTare);
            // 
            // selectedPointLabel
            // 
            this.selectedPointLabel.AutoSize = true;
            this.selectedPointLabel.Location = new System.Drawing.Point(10, 110);
            this.selectedPointLabel.Name = "selectedPointLabel";
            this.selectedPointLabel.Text = "Selected";
            // 
            // selectedPointTextBox
            // 
            this.selectedPointTextBox.Location = new System.Drawing.Point(90, 107);
            this.selectedPointTextBox.Name = "selectedPointTextBox";
            this.selectedPointTextBox.ReadOnly = true;
            this.selectedPointTextBox.Size = new System.Drawing.Size(120, 20);
            this.selectedPointTextBox.TabStop = false;
            this.selectedPointTextBox.TextChanged += new System.EventHandler(this.HandleNoOpChange);
            // 
            // lengthLabel
            // 
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Location = new System.Drawing.Point(216, 110);
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.Text = "mm";
            // 
            // deviceInfoTextBox
            // 
            this.deviceInfoTextBox.Location = new System.Drawing.Point(10, 145);
            this.deviceInfoTextBox.Name = "deviceInfoTextBox";
            this.deviceInfoTextBox.ReadOnly = true;
            this.deviceInfoTextBox.Size = new System.Drawing.Size(376, 20);
            this.deviceInfoTextBox.TabStop = false;
            // 
            // dutGroup
            // 
            this.dutGroup.Controls.Add(this.dutCaptionLabel);
            this.dutGroup.Controls.Add(this.dutComboBox);
            this.dutGroup.Controls.Add(this.tapeRadioButton);
            this.dutGroup.Controls.Add(this.scaleRadioButton);
            this.dutGroup.Controls.Add(this.unitPanel);
            this.dutGroup.Controls.Add(this.lengthCaptionLabel);
            this.dutGroup.Controls.Add(this.lengthComboBox);
            this.dutGroup.Controls.Add(this.hintLabel2);
            this.dutGroup.Controls.Add(this.weightComboBox);
            this.dutGroup.Controls.Add(this.channelLabel);
            this.dutGroup.Controls.Add(this.dutNameTextBox);
            this.dutGroup.Controls.Add(this.seriesCaptionLabel);
            this.dutGroup.Controls.Add(this.seriesComboBox);
            this.dutGroup.Location = new System.Drawing.Point(420, 85);
            this.dutGroup.Name = "dutGroup";
            this.dutGroup.Size = new System.Drawing.Size(580, 140);
            this.dutGroup.Text = "DUT";
            // 
            // dutCaptionLabel
            // 
            this.dutCaptionLabel.AutoSize = true;
            this.dutCaptionLabel.Location = new System.Drawing.Point(10, 26);
            this.dutCaptionLabel.Name = "dutCaptionLabel";
            this.dutCaptionLabel.Text = "DUT";
            // 
            // dutComboBox
            // 
            this.dutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dutComboBox.Location = new System.Drawing.Point(90, 22);
            this.dutComboBox.Name = "dutComboBox";
            this.dutComboBox.Size = new System.Drawing.Size(475, 21);
            this.dutComboBox.TabIndex = 2;
            this.dutComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDutSelected);
            this.dutComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDutChanged);
            // 
            // tapeRadioButton
            // 
            this.tapeRadioButton.Size = new System.Drawing.Size(60, 20);
            this.tapeRadioButton.Location = new System.Drawing.Point(90, 53);
            this.tapeRadioButton.Name = "tapeRadioButton";
            this.tapeRadioButton.TabIndex = 3;
            this.tapeRadioButton.Text = "Tape";
            // 
            // scaleRadioButton
            // 
            this.scaleRadioButton.Size = new System.Drawing.Size(60, 20);
            this.scaleRadioButton.Location = new System.Drawing.Point(160, 53);
            this.scaleRadioButton.Name = "scaleRadioButton";
            this.scaleRadioButton.TabIndex = 4;
            this.scaleRadioButton.Text = "Scale";
            // 
            // unitPanel
            // 
            this.unitPanel.Controls.Add(this.metricRadioButton);
            this.unitPanel.Controls.Add(this.imperialRadioButton);
            this.unitPanel.Location = new System.Drawing.Point(260, 48);
            this.unitPanel.Name = "unitPanel";
            this.unitPanel.Size = new System.Drawing.Size(200, 28);
            // 
            // metricRadioButton
            // 
            this.metricRadioButton.Size = new System.Drawing.Size(70, 20);
            this.metricRadioButton.Checked = true;
            this.metricRadioButton.Location = new System.Drawing.Point(3, 5);
            this.metricRadioButton.Name = "metricRadioButton";
            this.metricRadioButton.TabIndex = 5;
            this.metricRadioButton.TabStop = true;
            this.metricRadioButton.Text = "Metric";
            // 
            // imperialRadioButton
            // 
            this.imperialRadioButton.Size = new System.Drawing.Size(80, 20);
            this.imperialRadioButton.Location = new System.Drawing.Point(80, 5);
            this.imperialRadioButton.Name = "imperialRadioButton";
            this.imperialRadioButton.TabIndex = 6;
            this.imperialRadioButton.Text = "Imperial";
            this.imperialRadioButton.CheckedChanged += new System.EventHandler(this.OnUnitChanged);
            // 
            // lengthCaptionLabel
            // 
            this.lengthCaptionLabel.AutoSize = true;
            this.lengthCaptionLabel.Location = new System.Drawing.Point(10, 88);
            this.lengthCaptionLabel.Name = "lengthCaptionLabel";
            this.lengthCaptionLabel.Text = "Length";
            // 
            // lengthComboBox
            // 
            this.lengthComboBox.Location = new System.Drawing.Point(90, 84);
            this.lengthComboBox.Name = "lengthComboBox";
            this.lengthComboBox.Size = new System.Drawing.Size(100, 21);
            this.lengthComboBox.TabIndex = 7;
            this.lengthComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLengthSelected);
            // 
            // hintLabel2
            // 
            this.hintLabel2.AutoSize = true;
            this.hintLabel2.Location = new System.Drawing.Point(194, 88);
            this.hintLabel2.Name = "hintLabel2";
            this.hintLabel2.Text = "Meter";
            // 
            // weightComboBox
            // 
            this.weightComboBox.Location = new System.Drawing.Point(260, 84);
            this.weightComboBox.Name = "weightComboBox";
            this.weightComboBox.Size = new System.Drawing.Size(100, 21);
            this.weightComboBox.TabIndex = 8;
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Location = new System.Drawing.Point(364, 88);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Text = "mm";
            // 
            // dutNameTextBox
            // 
            this.dutNameTextBox.Location = new System.Drawing.Point(420, 84);
            this.dutNameTextBox.Name = "dutNameTextBox";
            this.dutNameTextBox.Size = new System.Drawing.Size(145, 20);
            this.dutNameTextBox.TabIndex = 9;
            // 
            // seriesCaptionLabel
            // 
            this.seriesCaptionLabel.AutoSize = true;
            this.seriesCaptionLabel.Location = new System.Drawing.Point(10, 115);
            this.seriesCaptionLabel.Name = "seriesCaptionLabel";
            this.seriesCaptionLabel.Text = "Series";
            // 
            // seriesComboBox
            // 
            this.seriesComboBox.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            this.seriesComboBox.Location = new System.Drawing.Point(90, 111);
            this.seriesComboBox.Name = "seriesComboBox";
            this.seriesComboBox.Size = new System.Drawing.Size(100, 21);
            this.seriesComboBox.TabIndex = 10;
            // 
            // resultChart
            // 
            chartArea.AxisX.Title = "Distance";
            chartArea.AxisY.Title = "Deviation";
            this.resultChart.ChartAreas.Add(chartArea);
            series.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series.Color = System.Drawing.Color.Blue;
            series.BorderWidth = 2;
            this.resultChart.Series.Add(series);
            this.resultChart.Location = new System.Drawing.Point(420, 230);
            this.resultChart.Name = "resultChart";
            this.resultChart.Size = new System.Drawing.Size(580, 240);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnCount = 3;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Location = new System.Drawing.Point(420, 475);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(580, 216);
            this.dataGrid.TabIndex = 11;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.OnRowSelected);
            // 
            // buttons
            // 
            this.startButton.Location = new System.Drawing.Point(12, 603);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(96, 40);
            this.startButton.TabIndex = 12;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.StartStopMeasurement);
            this.takeReadingButton.Location = new System.Drawing.Point(113, 603);
            this.takeReadingButton.Name = "takeReadingButton";
            this.takeReadingButton.Size = new System.Drawing.Size(96, 40);
            this.takeReadingButton.TabIndex = 13;
            this.takeReadingButton.Text = "Take reading";
            this.takeReadingButton.Click += new System.EventHandler(this.TakeReading);
            this.saveButton.Location = new System.Drawing.Point(214, 603);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(96, 40);
            this.saveButton.TabIndex = 14;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.SaveMeasurement);
            this.refreshButton.Location = new System.Drawing.Point(315, 603);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(96, 40);
            this.refreshButton.TabIndex = 15;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Click += new System.EventHandler(this.RefreshLists);
            this.selectDutButton.Location = new System.Drawing.Point(12, 651);
            this.selectDutButton.Name = "selectDutButton";
            this.selectDutButton.Size = new System.Drawing.Size(96, 40);
            this.selectDutButton.TabIndex = 16;
            this.selectDutButton.Text = "Select DUT";
            this.selectDutButton.Click += new System.EventHandler(this.OpenSelectDut);
            this.dutsButton.Location = new System.Drawing.Point(113, 651);
            this.dutsButton.Name = "dutsButton";
            this.dutsButton.Size = new System.Drawing.Size(96, 40);
            this.dutsButton.TabIndex = 17;
            this.dutsButton.Text = "DUTs";
            this.dutsButton.Click += new System.EventHandler(this.OpenDutManagement);
            this.stepsButton.Location = new System.Drawing.Point(214, 651);
            this.stepsButton.Name = "stepsButton";
            this.stepsButton.Size = new System.Drawing.Size(96, 40);
            this.stepsButton.TabIndex = 18;
            this.stepsButton.Text = "Steps";
            this.stepsButton.Click += new System.EventHandler(this.OpenMeasurementSteps);
            this.configurationButton.Location = new System.Drawing.Point(315, 651);
            this.configurationButton.Name = "configurationButton";
            this.configurationButton.Size = new System.Drawing.Size(96, 40);
            this.configurationButton.TabIndex = 19;
            this.configurationButton.Text = "Configuration";
            this.configurationButton.Click += new System.EventHandler(this.OpenConfiguration);
            this.certificatesButton.Location = new System.Drawing.Point(820, 35);
            this.certificatesButton.Name = "certificatesButton";
            this.certificatesButton.Size = new System.Drawing.Size(90, 40);
            this.certificatesButton.TabIndex = 20;
            this.certificatesButton.Text = "Certificates";
            this.certificatesButton.Click += new System.EventHandler(this.OpenCertificatesDialog);
            this.exitButton.Location = new System.Drawing.Point(915, 35);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(85, 40);
            this.exitButton.TabIndex = 21;
            this.exitButton.Text = "Exit";
            this.exitButton.Click += new System.EventHandler(this.OnExitClick);
            // 
            // readingTimer
            // 
            this.readingTimer.Interval = 100;
            this.readingTimer.Tick += new System.EventHandler(this.UpdateReading);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 700);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.logoBox);
            this.Controls.Add(this.logoCaptionLabel);
            this.Controls.Add(this.certificatesButton);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.cameraGroup);
            this.Controls.Add(this.readingGroup);
            this.Controls.Add(this.dutGroup);
            this.Controls.Add(this.resultChart);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.takeReadingButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.selectDutButton);
            this.Controls.Add(this.dutsButton);
            this.Controls.Add(this.stepsButton);
            this.Controls.Add(this.configurationButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TapenScale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExitOnClose);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.cameraGroup.ResumeLayout(false);
            this.readingGroup.ResumeLayout(false);
            this.readingGroup.PerformLayout();
            this.dutGroup.ResumeLayout(false);
            this.dutGroup.PerformLayout();
            this.unitPanel.ResumeLayout(false);
            this.unitPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
