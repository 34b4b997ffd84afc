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
            this.plotPictureBox = new System.Windows.Forms.PictureBox();
            this.displayGroup = new System.Windows.Forms.GroupBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.hintLabel = new System.Windows.Forms.Label();
            this.actionButton = new System.Windows.Forms.Button();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.modeLabel = new System.Windows.Forms.Label();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.filteredRadioButton = new System.Windows.Forms.RadioButton();
            this.primaryModeRadio = new System.Windows.Forms.RadioButton();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.autoRadioButton = new System.Windows.Forms.RadioButton();
            this.manualRadioButton = new System.Windows.Forms.RadioButton();
            this.cameraLabel = new System.Windows.Forms.Label();
            this.cameraComboBox = new System.Windows.Forms.ComboBox();
            this.hintLabel2 = new System.Windows.Forms.Label();
            this.channelComboBox = new System.Windows.Forms.ComboBox();
            this.channelLabel = new System.Windows.Forms.Label();
            this.commentBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.operatorCombo = new System.Windows.Forms.ComboBox();
            this.resultChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.applyButton = new System.Windows.Forms.Button();
            this.loadButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.runButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.calibrateButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.frameTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.cameraGroup.SuspendLayout();
            this.displayGroup.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            this.controlPanel.SuspendLayout();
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
            this.cameraGroup.Controls.Add(this.plotPictureBox);
            this.cameraGroup.Location = new System.Drawing.Point(12, 85);
            this.cameraGroup.Name = "cameraGroup";
            this.cameraGroup.Size = new System.Drawing.Size(400, 320);
            this.cameraGroup.Text = "Camera";
            // 
            // plotPictureBox
            // 
            this.plotPictureBox.BackColor = System.Drawing.Color.Black;
            this.plotPictureBox.Location = new System.Drawing.Point(10, 20);
            this.plotPictureBox.Name = "plotPictureBox";
            this.plotPictureBox.Size = new System.Drawing.Size(380, 290);
            this.plotPictureBox.TabStop = false;
            // 
            // displayGroup
            // 
            this.displayGroup.Controls.Add(this.valueLabel);
            this.displayGroup.Controls.Add(this.valueTextBox);
            this.displayGroup.Controls.Add(this.unitLabel);
            this.displayGroup.Controls.Add(this.offsetLabel);
            this.displayGroup.Controls.Add(this.amountTextBox);
            this.displayGroup.Controls.Add(this.hintLabel);
            this.displayGroup.Controls.Add(this.actionButton);
            this.displayGroup.Controls.Add(this.nameLabel);
            this.displayGroup.Controls.Add(this.nameTextBox);
            this.displayGroup.Controls.Add(this.lengthLabel);
            this.displayGroup.Controls.Add(this.commentTextBox);
            this.displayGroup.Location = new System.Drawing.Point(12, 410);
            this.displayGroup.Name = "displayGroup";
            this.displayGroup.Size = new System.Drawing.Size(400, 185);
            this.displayGroup.Text = "Reading";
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
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(10, 73);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Text = "Set value";
            // 
            // amountTextBox
            // 
            this.amountTextBox.Location = new System.Drawing.Point(90, 70);
            this.amountTextBox.Name = "amountTextBox";
            this.amountTextBox.Size = new System.Drawing.Size(120, 20);
            this.amountTextBox.TabIndex = 0;
            this.amountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleEnterKey);
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Location = new System.Drawing.Point(216, 73);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Text = "mm";
            // 
            // actionButton
            // 
            this.actionButton.Location = new System.Drawing.Point(296, 67);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(90, 26);
            this.actionButton.TabIndex = 1;
            this.actionButton.Text = "Tare";
            this.actionButton.Click += new System.EventHandler(this.UpdateActionVisibility);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(10, 110);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Selected";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(90, 107);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(120, 20);
            this.nameTextBox.TabStop = false;
            this.nameTextBox.TextChanged += new System.EventHandler(this.HandleNoOpChange);
            // 
            // lengthLabel
            // 
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Location = new System.Drawing.Point(216, 110);
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.Text = "mm";
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(10, 145);
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.ReadOnly = true;
            this.commentTextBox.Size = new System.Drawing.Size(376, 20);
            this.commentTextBox.TabStop = false;
            // 
            // settingsGroup
            // 
            this.settingsGroup.Controls.Add(this.modeLabel);
            this.settingsGroup.Controls.Add(this.modeComboBox);
            this.settingsGroup.Controls.Add(this.filteredRadioButton);
            this.settingsGroup.Controls.Add(this.primaryModeRadio);
            this.settingsGroup.Controls.Add(this.controlPanel);
            this.settingsGroup.Controls.Add(this.cameraLabel);
            this.settingsGroup.Controls.Add(this.cameraComboBox);
            this.settingsGroup.Controls.Add(this.hintLabel2);
            this.settingsGroup.Controls.Add(this.channelComboBox);
            this.settingsGroup.Controls.Add(this.channelLabel);
            this.settingsGroup.Controls.Add(this.commentBox);
            this.settingsGroup.Controls.Add(this.statusLabel);
            this.settingsGroup.Controls.Add(this.operatorCombo);
            this.settingsGroup.Location = new System.Drawing.Point(420, 85);
            this.settingsGroup.Name = "settingsGroup";
            this.settingsGroup.Size = new System.Drawing.Size(580, 140);
            this.settingsGroup.Text = "DUT";
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(10, 26);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Text = "DUT";
            // 
            // modeComboBox
            // 
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.Location = new System.Drawing.Point(90, 22);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(475, 21);
            this.modeComboBox.TabIndex = 2;
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.LoadDutSettings);
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
            // 
            // filteredRadioButton
            // 
            this.filteredRadioButton.Size = new System.Drawing.Size(60, 20);
            this.filteredRadioButton.Location = new System.Drawing.Point(90, 53);
            this.filteredRadioButton.Name = "filteredRadioButton";
            this.filteredRadioButton.TabIndex = 3;
            this.filteredRadioButton.Text = "Tape";
            // 
            // primaryModeRadio
            // 
            this.primaryModeRadio.Size = new System.Drawing.Size(60, 20);
            this.primaryModeRadio.Location = new System.Drawing.Point(160, 53);
            this.primaryModeRadio.Name = "primaryModeRadio";
            this.primaryModeRadio.TabIndex = 4;
            this.primaryModeRadio.Text = "Scale";
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.autoRadioButton);
            this.controlPanel.Controls.Add(this.manualRadioButton);
            this.controlPanel.Location = new System.Drawing.Point(260, 48);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(200, 28);
            // 
            // autoRadioButton
            // 
            this.autoRadioButton.Size = new System.Drawing.Size(70, 20);
            this.autoRadioButton.Checked = true;
            this.autoRadioButton.Location = new System.Drawing.Point(3, 5);
            this.autoRadioButton.Name = "autoRadioButton";
            this.autoRadioButton.TabIndex = 5;
            this.autoRadioButton.TabStop = true;
            this.autoRadioButton.Text = "Metric";
            // 
            // manualRadioButton
            // 
            this.manualRadioButton.Size = new System.Drawing.Size(80, 20);
            this.manualRadioButton.Location = new System.Drawing.Point(80, 5);
            this.manualRadioButton.Name = "manualRadioButton";
            this.manualRadioButton.TabIndex = 6;
            this.manualRadioButton.Text = "Imperial";
            this.manualRadioButton.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            // 
            // cameraLabel
            // 
            this.cameraLabel.AutoSize = true;
            this.cameraLabel.Location = new System.Drawing.Point(10, 88);
            this.cameraLabel.Name = "cameraLabel";
            this.cameraLabel.Text = "Length";
            // 
            // cameraComboBox
            // 
            this.cameraComboBox.Location = new System.Drawing.Point(90, 84);
            this.cameraComboBox.Name = "cameraComboBox";
            this.cameraComboBox.Size = new System.Drawing.Size(100, 21);
            this.cameraComboBox.TabIndex = 7;
            this.cameraComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSampleSelected);
            // 
            // hintLabel2
            // 
            this.hintLabel2.AutoSize = true;
            this.hintLabel2.Location = new System.Drawing.Point(194, 88);
            this.hintLabel2.Name = "hintLabel2";
            this.hintLabel2.Text = "Meter";
            // 
            // channelComboBox
            // 
            this.channelComboBox.Location = new System.Drawing.Point(260, 84);
            this.channelComboBox.Name = "channelComboBox";
            this.channelComboBox.Size = new System.Drawing.Size(100, 21);
            this.channelComboBox.TabIndex = 8;
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Location = new System.Drawing.Point(364, 88);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Text = "mm";
            // 
            // commentBox
            // 
            this.commentBox.Location = new System.Drawing.Point(420, 84);
            this.commentBox.Name = "commentBox";
            this.commentBox.Size = new System.Drawing.Size(145, 20);
            this.commentBox.TabIndex = 9;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(10, 115);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Text = "Series";
            // 
            // operatorCombo
            // 
            this.operatorCombo.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            this.operatorCombo.Location = new System.Drawing.Point(90, 111);
            this.operatorCombo.Name = "operatorCombo";
            this.operatorCombo.Size = new System.Drawing.Size(100, 21);
            this.operatorCombo.TabIndex = 10;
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
            this.applyButton.Location = new System.Drawing.Point(12, 603);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(96, 40);
            this.applyButton.TabIndex = 12;
            this.applyButton.Text = "Start";
            this.applyButton.Click += new System.EventHandler(this.RunMeasurement);
            this.loadButton.Location = new System.Drawing.Point(113, 603);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(96, 40);
            this.loadButton.TabIndex = 13;
            this.loadButton.Text = "Take reading";
            this.loadButton.Click += new System.EventHandler(this.OnValueChanged);
            this.saveButton.Location = new System.Drawing.Point(214, 603);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(96, 40);
            this.saveButton.TabIndex = 14;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.SaveRecords);
            this.refreshButton.Location = new System.Drawing.Point(315, 603);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(96, 40);
            this.refreshButton.TabIndex = 15;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Click += new System.EventHandler(this.LoadInitialData);
            this.clearButton.Location = new System.Drawing.Point(12, 651);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(96, 40);
            this.clearButton.TabIndex = 16;
            this.clearButton.Text = "Select DUT";
            this.clearButton.Click += new System.EventHandler(this.OpenSelectDut);
            this.runButton.Location = new System.Drawing.Point(113, 651);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(96, 40);
            this.runButton.TabIndex = 17;
            this.runButton.Text = "DUTs";
            this.runButton.Click += new System.EventHandler(this.OpenDutManagement);
            this.resetButton.Location = new System.Drawing.Point(214, 651);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(96, 40);
            this.resetButton.TabIndex = 18;
            this.resetButton.Text = "Steps";
            this.resetButton.Click += new System.EventHandler(this.OpenMeasurementSteps);
            this.calibrateButton.Location = new System.Drawing.Point(315, 651);
            this.calibrateButton.Name = "calibrateButton";
            this.calibrateButton.Size = new System.Drawing.Size(96, 40);
            this.calibrateButton.TabIndex = 19;
            this.calibrateButton.Text = "Configuration";
            this.calibrateButton.Click += new System.EventHandler(this.OpenConfiguration);
            this.exportButton.Location = new System.Drawing.Point(820, 35);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(90, 40);
            this.exportButton.TabIndex = 20;
            this.exportButton.Text = "Certificates";
            this.exportButton.Click += new System.EventHandler(this.OpenCertificatesDialog);
            this.stopButton.Location = new System.Drawing.Point(915, 35);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(85, 40);
            this.stopButton.TabIndex = 21;
            this.stopButton.Text = "Exit";
            this.stopButton.Click += new System.EventHandler(this.OnExitClick);
            // 
            // frameTimer
            // 
            this.frameTimer.Interval = 100;
            this.frameTimer.Tick += new System.EventHandler(this.UpdateReading);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 700);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.logoBox);
            this.Controls.Add(this.logoCaptionLabel);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.cameraGroup);
            this.Controls.Add(this.displayGroup);
            this.Controls.Add(this.settingsGroup);
            this.Controls.Add(this.resultChart);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.calibrateButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TapenScale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExitOnClose);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.cameraGroup.ResumeLayout(false);
            this.displayGroup.ResumeLayout(false);
            this.displayGroup.PerformLayout();
            this.settingsGroup.ResumeLayout(false);
            this.settingsGroup.PerformLayout();
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
