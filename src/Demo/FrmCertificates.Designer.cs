namespace Demo {
    public partial class FrmCertificates : System.Windows.Forms.Form {
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.CertificateListBox = new System.Windows.Forms.ListBox();
            this.certificatesGrid = new System.Windows.Forms.DataGridView();
            this.numberLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.codeBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.issuerLabel = new System.Windows.Forms.Label();
            this.amountLabel = new System.Windows.Forms.Label();
            this.issuerTextBox = new System.Windows.Forms.TextBox();
            this.authorityTextBox = new System.Windows.Forms.TextBox();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.referenceLabel = new System.Windows.Forms.Label();
            this.searchLabel = new System.Windows.Forms.Label();
            this.attachmentTextBox = new System.Windows.Forms.TextBox();
            this.attachmentLabel = new System.Windows.Forms.Label();
            this.notesLabel = new System.Windows.Forms.Label();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.remarkTextBox = new System.Windows.Forms.TextBox();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.listTab = new System.Windows.Forms.TabPage();
            this.certificateNumberBox = new System.Windows.Forms.TextBox();
            this.saveButton2 = new System.Windows.Forms.Button();
            this.detailTab = new System.Windows.Forms.TabPage();
            this.browseButton = new System.Windows.Forms.Button();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
            this.statusFilterLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.ItemListBox = new System.Windows.Forms.ListBox();
            this.pageLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.certificatesGrid)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.listTab.SuspendLayout();
            this.detailTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // CertificateListBox
            // 
            this.CertificateListBox.FormattingEnabled = true;
            this.CertificateListBox.ItemHeight = 16;
            this.CertificateListBox.Location = new System.Drawing.Point(5, 345);
            this.CertificateListBox.Name = "Box2";
            this.CertificateListBox.Size = new System.Drawing.Size(781, 84);
            this.CertificateListBox.TabIndex = 0;
            this.CertificateListBox.SelectedIndexChanged += new System.EventHandler(this.OnCertificateSelected);
            // 
            // certificatesGrid
            // 
            this.certificatesGrid.AllowUserToAddRows = false;
            this.certificatesGrid.AllowUserToDeleteRows = false;
            this.certificatesGrid.AllowUserToResizeColumns = false;
            this.certificatesGrid.AllowUserToResizeRows = false;
            this.certificatesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.certificatesGrid.Location = new System.Drawing.Point(300, 6);
            this.certificatesGrid.MultiSelect = false;
            this.certificatesGrid.Name = "gridDuties";
            this.certificatesGrid.ReadOnly = true;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.certificatesGrid.RowsDefaultCellStyle = cellStyle;
            this.certificatesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.certificatesGrid.Size = new System.Drawing.Size(478, 189);
            this.certificatesGrid.TabIndex = 2;
            // 
            // numberLabel
            // 
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(16, 201);
            this.numberLabel.Name = "Label41";
            this.numberLabel.Size = new System.Drawing.Size(99, 16);
            this.numberLabel.TabIndex = 28;
            this.numberLabel.Text = "Certificate Date";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(381, 150);
            this.nameLabel.Name = "Label42";
            this.nameLabel.Size = new System.Drawing.Size(81, 16);
            this.nameLabel.TabIndex = 29;
            this.nameLabel.Text = "Weight No.";
            // 
            // codeBox
            // 
            this.codeBox.Location = new System.Drawing.Point(488, 147);
            this.codeBox.MaxLength = 100;
            this.codeBox.Name = "txtWeightNo";
            this.codeBox.Size = new System.Drawing.Size(128, 22);
            this.codeBox.TabIndex = 30;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(381, 177);
            this.dateLabel.Name = "Label17";
            this.dateLabel.Size = new System.Drawing.Size(51, 16);
            this.dateLabel.TabIndex = 46;
            this.dateLabel.Text = "Remark";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(40, 150);
            this.statusLabel.Name = "Label25";
            this.statusLabel.Size = new System.Drawing.Size(75, 16);
            this.statusLabel.TabIndex = 33;
            this.statusLabel.Text = "Trade Mark";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(70, 177);
            this.typeLabel.Name = "Label20";
            this.typeLabel.Size = new System.Drawing.Size(46, 16);
            this.typeLabel.TabIndex = 34;
            this.typeLabel.Text = "No. of";
            // 
            // issuerLabel
            // 
            this.issuerLabel.AutoSize = true;
            this.issuerLabel.Location = new System.Drawing.Point(69, 222);
            this.issuerLabel.Name = "Label43";
            this.issuerLabel.Size = new System.Drawing.Size(46, 16);
            this.issuerLabel.TabIndex = 35;
            this.issuerLabel.Text = "Rec No";
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(408, 202);
            this.amountLabel.Name = "Label44";
            this.amountLabel.Size = new System.Drawing.Size(54, 16);
            this.amountLabel.TabIndex = 37;
            this.amountLabel.Text = "Rec Val";
            // 
            // issuerTextBox
            // 
            this.issuerTextBox.Location = new System.Drawing.Point(618, 120);
            this.issuerTextBox.MaxLength = 100;
            this.issuerTextBox.Multiline = true;
            this.issuerTextBox.Name = "txtSpecialFees";
            this.issuerTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.issuerTextBox.Size = new System.Drawing.Size(112, 22);
            this.issuerTextBox.TabIndex = 43;
            // 
            // authorityTextBox
            // 
            this.authorityTextBox.Location = new System.Drawing.Point(480, 119);
            this.authorityTextBox.MaxLength = 100;
            this.authorityTextBox.Name = "txtDiscount";
            this.authorityTextBox.Size = new System.Drawing.Size(120, 22);
            this.authorityTextBox.TabIndex = 56;
            // 
            // amountTextBox
            // 
            this.amountTextBox.Location = new System.Drawing.Point(88, 249);
            this.amountTextBox.MaxLength = 100;
            this.amountTextBox.Name = "txtAssesment";
            this.amountTextBox.Size = new System.Drawing.Size(120, 22);
            this.amountTextBox.TabIndex = 63;
            // 
            // datePicker
            // 
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePicker.Location = new System.Drawing.Point(128, 198);
            this.datePicker.Name = "datCertDate";
            this.datePicker.Size = new System.Drawing.Size(120, 22);
            this.datePicker.TabIndex = 70;
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Location = new System.Drawing.Point(128, 147);
            this.typeComboBox.Name = "cmbTradeMark";
            this.typeComboBox.Size = new System.Drawing.Size(232, 24);
            this.typeComboBox.TabIndex = 76;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(549, 90);
            this.descriptionLabel.Name = "Label46";
            this.descriptionLabel.Size = new System.Drawing.Size(63, 16);
            this.descriptionLabel.TabIndex = 67;
            this.descriptionLabel.Text = "Disc.Fees";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(648, 193);
            this.descriptionTextBox.MaxLength = 100;
            this.descriptionTextBox.Name = "txtLocalBalance";
            this.descriptionTextBox.Size = new System.Drawing.Size(88, 22);
            this.descriptionTextBox.TabIndex = 64;
            // 
            // referenceLabel
            // 
            this.referenceLabel.AutoSize = true;
            this.referenceLabel.Location = new System.Drawing.Point(372, 252);
            this.referenceLabel.Name = "Label35";
            this.referenceLabel.Size = new System.Drawing.Size(90, 16);
            this.referenceLabel.TabIndex = 60;
            this.referenceLabel.Text = "L.V.Disp.Fees";
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(435, 225);
            this.searchLabel.Name = "GroupBox3";
            this.searchLabel.Size = new System.Drawing.Size(27, 16);
            this.searchLabel.TabIndex = 69;
            this.searchLabel.Text = "Fees";
            // 
            // attachmentTextBox
            // 
            this.attachmentTextBox.Location = new System.Drawing.Point(488, 201);
            this.attachmentTextBox.MaxLength = 100;
            this.attachmentTextBox.Name = "txtReceiptValue";
            this.attachmentTextBox.Size = new System.Drawing.Size(120, 22);
            this.attachmentTextBox.TabIndex = 59;
            // 
            // attachmentLabel
            // 
            this.attachmentLabel.AutoSize = true;
            this.attachmentLabel.Location = new System.Drawing.Point(45, 252);
            this.attachmentLabel.Name = "Label36";
            this.attachmentLabel.Size = new System.Drawing.Size(70, 16);
            this.attachmentLabel.TabIndex = 70;
            this.attachmentLabel.Text = "Assessment";
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(488, 249);
            this.notesLabel.Name = "txtLocalFees";
            this.notesLabel.Size = new System.Drawing.Size(112, 22);
            this.notesLabel.TabIndex = 61;
            this.notesLabel.Text = "Notes";
            // 
            // notesTextBox
            // 
            this.notesTextBox.Location = new System.Drawing.Point(520, 222);
            this.notesTextBox.MaxLength = 100;
            this.notesTextBox.Name = "txtSurfaxFees";
            this.notesTextBox.Size = new System.Drawing.Size(112, 22);
            this.notesTextBox.TabIndex = 57;
            // 
            // remarkTextBox
            // 
            this.remarkTextBox.Location = new System.Drawing.Point(472, 250);
            this.remarkTextBox.MaxLength = 100;
            this.remarkTextBox.Name = "txtDispFees";
            this.remarkTextBox.Size = new System.Drawing.Size(128, 22);
            this.remarkTextBox.TabIndex = 62;
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.listTab);
            this.mainTabs.Controls.Add(this.detailTab);
            this.mainTabs.Location = new System.Drawing.Point(1, 0);
            this.mainTabs.Name = "tabSettings";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(792, 320);
            this.mainTabs.TabIndex = 78;
            // 
            // listTab
            // 
            this.listTab.Controls.Add(this.certificateNumberBox);
            this.listTab.Controls.Add(this.codeBox);
            this.listTab.Controls.Add(this.saveButton2);
            this.listTab.Controls.Add(this.remarkTextBox);
            this.listTab.Controls.Add(this.notesTextBox);
            this.listTab.Controls.Add(this.notesLabel);
            this.listTab.Controls.Add(this.dateLabel);
            this.listTab.Controls.Add(this.attachmentLabel);
            this.listTab.Controls.Add(this.statusLabel);
            this.listTab.Controls.Add(this.typeLabel);
            this.listTab.Controls.Add(this.issuerLabel);
            this.listTab.Controls.Add(this.descriptionLabel);
            this.listTab.Controls.Add(this.searchLabel);
            this.listTab.Controls.Add(this.typeComboBox);
            this.listTab.Controls.Add(this.amountLabel);
            this.listTab.Controls.Add(this.issuerTextBox);
            this.listTab.Controls.Add(this.referenceLabel);
            this.listTab.Controls.Add(this.authorityTextBox);
            this.listTab.Controls.Add(this.descriptionTextBox);
            this.listTab.Controls.Add(this.amountTextBox);
            this.listTab.Controls.Add(this.datePicker);
            this.listTab.Location = new System.Drawing.Point(4, 25);
            this.listTab.Name = "Tab1";
            this.listTab.Padding = new System.Windows.Forms.Padding(3);
            this.listTab.Size = new System.Drawing.Size(784, 291);
            this.listTab.TabIndex = 0;
            this.listTab.Text = "General";
            this.listTab.UseVisualStyleBackColor = true;
            // 
            // certificateNumberBox
            // 
            this.certificateNumberBox.Location = new System.Drawing.Point(128, 173);
            this.certificateNumberBox.Name = "txtQuantity";
            this.certificateNumberBox.ReadOnly = true;
            this.certificateNumberBox.Size = new System.Drawing.Size(120, 22);
            this.certificateNumberBox.TabIndex = 75;
            // 
            // saveButton2
            // 
            this.saveButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton2.Image = global::App.ImageResources.Save;
            this.saveButton2.Location = new System.Drawing.Point(645, 245);
            this.saveButton2.Margin = new System.Windows.Forms.Padding(2);
            this.saveButton2.Name = "btnSave";
            this.saveButton2.Size = new System.Drawing.Size(139, 42);
            this.saveButton2.TabIndex = 77;
            this.saveButton2.Text = "&Save Duties";
            this.saveButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveButton2.UseVisualStyleBackColor = true;
            this.saveButton2.Click += new System.EventHandler(this.SaveClicked);
            // 
            // detailTab
            // 
            this.detailTab.Controls.Add(this.browseButton);
            this.detailTab.Controls.Add(this.statusComboBox);
            this.detailTab.Controls.Add(this.statusFilterLabel);
            this.detailTab.Controls.Add(this.certificatesGrid);
            this.detailTab.Controls.Add(this.nameLabel);
            this.detailTab.Controls.Add(this.attachmentTextBox);
            this.detailTab.Controls.Add(this.addButton);
            this.detailTab.Location = new System.Drawing.Point(4, 25);
            this.detailTab.Name = "Tab2";
            this.detailTab.Padding = new System.Windows.Forms.Padding(3);
            this.detailTab.Size = new System.Drawing.Size(784, 291);
            this.detailTab.TabIndex = 1;
            this.detailTab.Text = "Find Applications";
            this.detailTab.UseVisualStyleBackColor = true;
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.browseButton.Image = global::App.ImageResources.receipt_export;
            this.browseButton.Location = new System.Drawing.Point(5, 249);
            this.browseButton.Margin = new System.Windows.Forms.Padding(2);
            this.browseButton.Name = "btnPrint";
            this.browseButton.Size = new System.Drawing.Size(283, 42);
            this.browseButton.TabIndex = 99;
            this.browseButton.Text = "&Print Certificate";
            this.browseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.ExportCertificates);
            // 
            // statusComboBox
            // 
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.FormattingEnabled = true;
            this.statusComboBox.Items.AddRange(new object[] {
            "2017",
            "2018",
            "2019",
            "2020",
            "2021"});
            this.statusComboBox.Location = new System.Drawing.Point(62, 35);
            this.statusComboBox.Name = "cmbYears";
            this.statusComboBox.Size = new System.Drawing.Size(83, 24);
            this.statusComboBox.TabIndex = 96;
            // 
            // statusFilterLabel
            // 
            this.statusFilterLabel.AutoSize = true;
            this.statusFilterLabel.Location = new System.Drawing.Point(3, 37);
            this.statusFilterLabel.Name = "Label23";
            this.statusFilterLabel.Size = new System.Drawing.Size(39, 16);
            this.statusFilterLabel.TabIndex = 9;
            this.statusFilterLabel.Text = "Year:";
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addButton.Image = global::App.ImageResources.Modify;
            this.addButton.Location = new System.Drawing.Point(154, 30);
            this.addButton.Margin = new System.Windows.Forms.Padding(2);
            this.addButton.Name = "btnSearch";
            this.addButton.Size = new System.Drawing.Size(132, 42);
            this.addButton.TabIndex = 93;
            this.addButton.Text = "&Search";
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // ItemListBox
            // 
            this.ItemListBox.FormattingEnabled = true;
            this.ItemListBox.ItemHeight = 16;
            this.ItemListBox.Location = new System.Drawing.Point(5, 435);
            this.ItemListBox.Name = "Box";
            this.ItemListBox.Size = new System.Drawing.Size(781, 84);
            this.ItemListBox.TabIndex = 92;
            this.ItemListBox.SelectedIndexChanged += new System.EventHandler(this.OnModuleSelectedIndexChanged);
            // 
            // pageLabel
            // 
            this.pageLabel.Location = new System.Drawing.Point(3, 326);
            this.pageLabel.Name = "Label16";
            this.pageLabel.Size = new System.Drawing.Size(106, 16);
            this.pageLabel.TabIndex = 95;
            this.pageLabel.Text = "Search Listing:";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Image = global::App.ImageResources.Image32;
            this.saveButton.Location = new System.Drawing.Point(645, 527);
            this.saveButton.Margin = new System.Windows.Forms.Padding(2);
            this.saveButton.Name = "btnAdd";
            this.saveButton.Size = new System.Drawing.Size(125, 43);
            this.saveButton.TabIndex = 97;
            this.saveButton.Text = "Add";
            this.saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.PrintCertificateReport);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Image = global::App.ImageResources.Image168;
            this.closeButton.Location = new System.Drawing.Point(502, 527);
            this.closeButton.Margin = new System.Windows.Forms.Padding(2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(139, 42);
            this.closeButton.TabIndex = 100;
            this.closeButton.Text = "&Close";
            this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.OnCloseClicked);
            // 
            // activeCheckBox
            // 
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.Checked = true;
            this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeCheckBox.Location = new System.Drawing.Point(8, 538);
            this.activeCheckBox.Name = "btnExit";
            this.activeCheckBox.Size = new System.Drawing.Size(128, 22);
            this.activeCheckBox.TabIndex = 98;
            this.activeCheckBox.Text = "Yellow Certificate";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // FrmCertificates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 577);
            this.Controls.Add(this.activeCheckBox);
            this.Controls.Add(this.ItemListBox);
            this.Controls.Add(this.pageLabel);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.numberLabel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.CertificateListBox);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCertificates";
            this.Text = "Manage Duties";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.certificatesGrid)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.listTab.ResumeLayout(false);
            this.listTab.PerformLayout();
            this.detailTab.ResumeLayout(false);
            this.detailTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
