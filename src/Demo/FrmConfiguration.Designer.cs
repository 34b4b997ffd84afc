using App;

namespace Demo
{
    public partial class FrmConfiguration
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grpUnitSettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkUnitColumnEnable;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.GroupBox grpCamera;
        private System.Windows.Forms.ComboBox cmbCameraNames;
        private System.Windows.Forms.GroupBox grpBenchCheck;
        private System.Windows.Forms.TextBox txtLowerBenchTolerance;
        private System.Windows.Forms.Label lblLowerTolerence;
        private System.Windows.Forms.TextBox txtBenchLength;
        private System.Windows.Forms.Label lblBenchLength;
        private System.Windows.Forms.GroupBox grpSipLevel;
        private System.Windows.Forms.TextBox txtLowerSipTolerance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSipLength;
        private System.Windows.Forms.Label lblSipLength;
        private System.Windows.Forms.TextBox txtUpperTolerance;
        private System.Windows.Forms.Label lblUpperTolerence;
        private System.Windows.Forms.TextBox txtInitialBenchNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInitialSipNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpCheckSumType;
        private System.Windows.Forms.TextBox txtMasterID;
        private System.Windows.Forms.CheckBox chkMasterDateRange;
        private System.Windows.Forms.DateTimePicker dtpMasterDateRange;
        private System.Windows.Forms.TextBox txtNABLCertificateNo5;
        private System.Windows.Forms.TextBox txtCertificateNo5;
        private System.Windows.Forms.TextBox txtMasterDescription1;
        private System.Windows.Forms.CheckBox chkMasterDateRange2;
        private System.Windows.Forms.DateTimePicker dtpMasterDateRange2;
        private System.Windows.Forms.TextBox txtNABLCertificateNo4;
        private System.Windows.Forms.TextBox txtCertificateNo4;
        private System.Windows.Forms.TextBox txtMasterDescription4;
        private System.Windows.Forms.TextBox txtMasterID4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnFlip;
        private System.Windows.Forms.Button btnComP;
        private System.Windows.Forms.Label lblCodebgColor;
        private System.Windows.Forms.Label lblRectBgColor;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpUnitSettings = new System.Windows.Forms.GroupBox();
            this.btnFlip = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkUnitColumnEnable = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.cmbComPorts = new System.Windows.Forms.ComboBox();
            this.grpCamera = new System.Windows.Forms.GroupBox();
            this.lblCodebgColor = new System.Windows.Forms.Label();
            this.lblRectBgColor = new System.Windows.Forms.Label();
            this.cmbCameraNames = new System.Windows.Forms.ComboBox();
            this.grpBenchCheck = new System.Windows.Forms.GroupBox();
            this.txtLowerBenchTolerance = new System.Windows.Forms.TextBox();
            this.lblLowerTolerence = new System.Windows.Forms.Label();
            this.txtBenchLength = new System.Windows.Forms.TextBox();
            this.lblBenchLength = new System.Windows.Forms.Label();
            this.grpSipLevel = new System.Windows.Forms.GroupBox();
            this.txtLowerSipTolerance = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSipLength = new System.Windows.Forms.TextBox();
            this.lblSipLength = new System.Windows.Forms.Label();
            this.txtUpperTolerance = new System.Windows.Forms.TextBox();
            this.lblUpperTolerence = new System.Windows.Forms.Label();
            this.txtInitialBenchNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInitialSipNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpCheckSumType = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.chkMasterDateRange2 = new System.Windows.Forms.CheckBox();
            this.dtpMasterDateRange2 = new System.Windows.Forms.DateTimePicker();
            this.txtNABLCertificateNo4 = new System.Windows.Forms.TextBox();
            this.txtCertificateNo4 = new System.Windows.Forms.TextBox();
            this.txtMasterDescription4 = new System.Windows.Forms.TextBox();
            this.txtMasterID4 = new System.Windows.Forms.TextBox();
            this.chkMasterDateRange = new System.Windows.Forms.CheckBox();
            this.dtpMasterDateRange = new System.Windows.Forms.DateTimePicker();
            this.txtNABLCertificateNo5 = new System.Windows.Forms.TextBox();
            this.txtCertificateNo5 = new System.Windows.Forms.TextBox();
            this.txtMasterDescription1 = new System.Windows.Forms.TextBox();
            this.txtMasterID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnComP = new System.Windows.Forms.Button();
            this.grpUnitSettings.SuspendLayout();
            this.grpCamera.SuspendLayout();
            this.grpBenchCheck.SuspendLayout();
            this.grpSipLevel.SuspendLayout();
            this.grpCheckSumType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUnitSettings
            // 
            this.grpUnitSettings.Controls.Add(this.btnFlip);
            this.grpUnitSettings.Controls.Add(this.label2);
            this.grpUnitSettings.Controls.Add(this.label1);
            this.grpUnitSettings.Controls.Add(this.label8);
            this.grpUnitSettings.Controls.Add(this.chkUnitColumnEnable);
            this.grpUnitSettings.Controls.Add(this.cmbUnit);
            this.grpUnitSettings.Controls.Add(this.cmbComPorts);
            this.grpUnitSettings.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3361), EmbeddedDataReader.ReadInt(3365));
            this.grpUnitSettings.Name = EncodedStringTable.ReadString(10098);
            this.grpUnitSettings.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3369), EmbeddedDataReader.ReadInt(3373));
            this.grpUnitSettings.TabIndex = EmbeddedDataReader.ReadInt(3377);
            this.grpUnitSettings.TabStop = EmbeddedDataReader.ReadInt(3381) != 0;
            // 
            // btnFlip
            // 
            this.btnFlip.Image = ImageResources.Symbol_Flip_2;
            this.btnFlip.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3385), EmbeddedDataReader.ReadInt(3389));
            this.btnFlip.Name = EncodedStringTable.ReadString(10117);
            this.btnFlip.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3393), EmbeddedDataReader.ReadInt(3397));
            this.btnFlip.TabIndex = EmbeddedDataReader.ReadInt(3401);
            this.btnFlip.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(3405) != 0;
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = EmbeddedDataReader.ReadInt(3409) != 0;
            this.label2.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3413), EmbeddedDataReader.ReadInt(3417));
            this.label2.Name = EncodedStringTable.ReadString(7921);
            this.label2.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3421), EmbeddedDataReader.ReadInt(3425));
            this.label2.TabIndex = EmbeddedDataReader.ReadInt(3429);
            this.label2.Text = EncodedStringTable.ReadString(10148);
            // 
            // label1
            // 
            this.label1.AutoSize = EmbeddedDataReader.ReadInt(3433) != 0;
            this.label1.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3437), EmbeddedDataReader.ReadInt(3441));
            this.label1.Name = EncodedStringTable.ReadString(7869);
            this.label1.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3445), EmbeddedDataReader.ReadInt(3449));
            this.label1.TabIndex = EmbeddedDataReader.ReadInt(3453);
            this.label1.Text = EncodedStringTable.ReadString(10229);
            // 
            // label8
            // 
            this.label8.AutoSize = EmbeddedDataReader.ReadInt(3457) != 0;
            this.label8.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3461), EmbeddedDataReader.ReadInt(3465));
            this.label8.Name = EncodedStringTable.ReadString(7793);
            this.label8.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3469), EmbeddedDataReader.ReadInt(3473));
            this.label8.TabIndex = EmbeddedDataReader.ReadInt(3477);
            this.label8.Text = EncodedStringTable.ReadString(10248);
            // 
            // chkUnitColumnEnable
            // 
            this.chkUnitColumnEnable.AutoSize = EmbeddedDataReader.ReadInt(3481) != 0;
            this.chkUnitColumnEnable.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3485), EmbeddedDataReader.ReadInt(3489));
            this.chkUnitColumnEnable.Name = EncodedStringTable.ReadString(10271);
            this.chkUnitColumnEnable.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3493), EmbeddedDataReader.ReadInt(3497));
            this.chkUnitColumnEnable.TabIndex = EmbeddedDataReader.ReadInt(3501);
            this.chkUnitColumnEnable.Text = EncodedStringTable.ReadString(10306);
            this.chkUnitColumnEnable.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(3505) != 0;
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)EmbeddedDataReader.ReadInt(3509);
            this.cmbUnit.FormattingEnabled = EmbeddedDataReader.ReadInt(3513) != 0;
            this.cmbUnit.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3517), EmbeddedDataReader.ReadInt(3521));
            this.cmbUnit.Name = EncodedStringTable.ReadString(10357);
            this.cmbUnit.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3525), EmbeddedDataReader.ReadInt(3529));
            this.cmbUnit.TabIndex = EmbeddedDataReader.ReadInt(3533);
            // 
            // cmbComPorts
            // 
            this.cmbComPorts.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)EmbeddedDataReader.ReadInt(3537);
            this.cmbComPorts.FormattingEnabled = EmbeddedDataReader.ReadInt(3541) != 0;
            this.cmbComPorts.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3545), EmbeddedDataReader.ReadInt(3549));
            this.cmbComPorts.Name = EncodedStringTable.ReadString(10384);
            this.cmbComPorts.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3553), EmbeddedDataReader.ReadInt(3557));
            this.cmbComPorts.TabIndex = EmbeddedDataReader.ReadInt(3561);
            // 
            // grpCamera
            // 
            this.grpCamera.Controls.Add(this.lblCodebgColor);
            this.grpCamera.Controls.Add(this.lblRectBgColor);
            this.grpCamera.Controls.Add(this.cmbCameraNames);
            this.grpCamera.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3565), EmbeddedDataReader.ReadInt(3569));
            this.grpCamera.Name = EncodedStringTable.ReadString(10411);
            this.grpCamera.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3573), EmbeddedDataReader.ReadInt(3577));
            this.grpCamera.TabIndex = EmbeddedDataReader.ReadInt(3581);
            this.grpCamera.TabStop = EmbeddedDataReader.ReadInt(3585) != 0;
            this.grpCamera.Text = EncodedStringTable.ReadString(10430);
            // 
            // lblCodebgColor
            // 
            this.lblCodebgColor.BackColor = System.Drawing.Color.Red;
            this.lblCodebgColor.BorderStyle = (System.Windows.Forms.BorderStyle)EmbeddedDataReader.ReadInt(3589);
            this.lblCodebgColor.ForeColor = System.Drawing.Color.Aqua;
            this.lblCodebgColor.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3593), EmbeddedDataReader.ReadInt(3597));
            this.lblCodebgColor.Name = EncodedStringTable.ReadString(10459);
            this.lblCodebgColor.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3601), EmbeddedDataReader.ReadInt(3605));
            this.lblCodebgColor.TabIndex = EmbeddedDataReader.ReadInt(3609);
            this.lblCodebgColor.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblRectBgColor
            // 
            this.lblRectBgColor.AutoSize = EmbeddedDataReader.ReadInt(3613) != 0;
            this.lblRectBgColor.ForeColor = System.Drawing.Color.Black;
            this.lblRectBgColor.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3617), EmbeddedDataReader.ReadInt(3621));
            this.lblRectBgColor.Name = EncodedStringTable.ReadString(7961);
            this.lblRectBgColor.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3625), EmbeddedDataReader.ReadInt(3629));
            this.lblRectBgColor.TabIndex = EmbeddedDataReader.ReadInt(3633);
            this.lblRectBgColor.Text = EncodedStringTable.ReadString(10494);
            // 
            // cmbCameraNames
            // 
            this.cmbCameraNames.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)EmbeddedDataReader.ReadInt(3637);
            this.cmbCameraNames.FormattingEnabled = EmbeddedDataReader.ReadInt(3641) != 0;
            this.cmbCameraNames.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3645), EmbeddedDataReader.ReadInt(3649));
            this.cmbCameraNames.Name = EncodedStringTable.ReadString(10527);
            this.cmbCameraNames.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3653), EmbeddedDataReader.ReadInt(3657));
            this.cmbCameraNames.TabIndex = EmbeddedDataReader.ReadInt(3661);
            // 
            // grpBenchCheck
            // 
            this.grpBenchCheck.Controls.Add(this.txtLowerBenchTolerance);
            this.grpBenchCheck.Controls.Add(this.lblLowerTolerence);
            this.grpBenchCheck.Controls.Add(this.txtBenchLength);
            this.grpBenchCheck.Controls.Add(this.lblBenchLength);
            this.grpBenchCheck.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3665), EmbeddedDataReader.ReadInt(3669));
            this.grpBenchCheck.Name = EncodedStringTable.ReadString(10558);
            this.grpBenchCheck.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3673), EmbeddedDataReader.ReadInt(3677));
            this.grpBenchCheck.TabIndex = EmbeddedDataReader.ReadInt(3681);
            this.grpBenchCheck.TabStop = EmbeddedDataReader.ReadInt(3685) != 0;
            this.grpBenchCheck.Text = EncodedStringTable.ReadString(10577);
            // 
            // txtLowerBenchTolerance
            // 
            this.txtLowerBenchTolerance.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3689), EmbeddedDataReader.ReadInt(3693));
            this.txtLowerBenchTolerance.MaxLength = EmbeddedDataReader.ReadInt(3697);
            this.txtLowerBenchTolerance.Multiline = EmbeddedDataReader.ReadInt(3701) != 0;
            this.txtLowerBenchTolerance.Name = EncodedStringTable.ReadString(10610);
            this.txtLowerBenchTolerance.ScrollBars = (System.Windows.Forms.ScrollBars)EmbeddedDataReader.ReadInt(3705);
            this.txtLowerBenchTolerance.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3709), EmbeddedDataReader.ReadInt(3713));
            this.txtLowerBenchTolerance.TabIndex = EmbeddedDataReader.ReadInt(3717);
            // 
            // lblLowerTolerence
            // 
            this.lblLowerTolerence.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3721), EmbeddedDataReader.ReadInt(3725));
            this.lblLowerTolerence.Name = EncodedStringTable.ReadString(8045);
            this.lblLowerTolerence.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3729), EmbeddedDataReader.ReadInt(3733));
            this.lblLowerTolerence.TabIndex = EmbeddedDataReader.ReadInt(3737);
            this.lblLowerTolerence.Text = EncodedStringTable.ReadString(10665);
            // 
            // txtBenchLength
            // 
            this.txtBenchLength.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3741), EmbeddedDataReader.ReadInt(3745));
            this.txtBenchLength.MaxLength = EmbeddedDataReader.ReadInt(3749);
            this.txtBenchLength.Name = EncodedStringTable.ReadString(10708);
            this.txtBenchLength.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3753), EmbeddedDataReader.ReadInt(3757));
            this.txtBenchLength.TabIndex = EmbeddedDataReader.ReadInt(3761);
            // 
            // lblBenchLength
            // 
            this.lblBenchLength.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3765), EmbeddedDataReader.ReadInt(3769));
            this.lblBenchLength.Name = EncodedStringTable.ReadString(8007);
            this.lblBenchLength.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3773), EmbeddedDataReader.ReadInt(3777));
            this.lblBenchLength.TabIndex = EmbeddedDataReader.ReadInt(3781);
            this.lblBenchLength.Text = EncodedStringTable.ReadString(10747);
            // 
            // grpSipLevel
            // 
            this.grpSipLevel.Controls.Add(this.txtLowerSipTolerance);
            this.grpSipLevel.Controls.Add(this.label6);
            this.grpSipLevel.Controls.Add(this.txtSipLength);
            this.grpSipLevel.Controls.Add(this.lblSipLength);
            this.grpSipLevel.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3785), EmbeddedDataReader.ReadInt(3789));
            this.grpSipLevel.Name = EncodedStringTable.ReadString(10784);
            this.grpSipLevel.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3793), EmbeddedDataReader.ReadInt(3797));
            this.grpSipLevel.TabIndex = EmbeddedDataReader.ReadInt(3801);
            this.grpSipLevel.TabStop = EmbeddedDataReader.ReadInt(3805) != 0;
            this.grpSipLevel.Text = EncodedStringTable.ReadString(10803);
            // 
            // txtLowerSipTolerance
            // 
            this.txtLowerSipTolerance.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3809), EmbeddedDataReader.ReadInt(3813));
            this.txtLowerSipTolerance.MaxLength = EmbeddedDataReader.ReadInt(3817);
            this.txtLowerSipTolerance.Multiline = EmbeddedDataReader.ReadInt(3821) != 0;
            this.txtLowerSipTolerance.Name = EncodedStringTable.ReadString(10838);
            this.txtLowerSipTolerance.ScrollBars = (System.Windows.Forms.ScrollBars)EmbeddedDataReader.ReadInt(3825);
            this.txtLowerSipTolerance.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3829), EmbeddedDataReader.ReadInt(3833));
            this.txtLowerSipTolerance.TabIndex = EmbeddedDataReader.ReadInt(3837);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3841), EmbeddedDataReader.ReadInt(3845));
            this.label6.Name = EncodedStringTable.ReadString(8083);
            this.label6.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3849), EmbeddedDataReader.ReadInt(3853));
            this.label6.TabIndex = EmbeddedDataReader.ReadInt(3857);
            this.label6.Text = EncodedStringTable.ReadString(10665);
            // 
            // txtSipLength
            // 
            this.txtSipLength.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3861), EmbeddedDataReader.ReadInt(3865));
            this.txtSipLength.MaxLength = EmbeddedDataReader.ReadInt(3869);
            this.txtSipLength.Name = EncodedStringTable.ReadString(10895);
            this.txtSipLength.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3873), EmbeddedDataReader.ReadInt(3877));
            this.txtSipLength.TabIndex = EmbeddedDataReader.ReadInt(3881);
            // 
            // lblSipLength
            // 
            this.lblSipLength.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3885), EmbeddedDataReader.ReadInt(3889));
            this.lblSipLength.Name = EncodedStringTable.ReadString(8233);
            this.lblSipLength.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3893), EmbeddedDataReader.ReadInt(3897));
            this.lblSipLength.TabIndex = EmbeddedDataReader.ReadInt(3901);
            this.lblSipLength.Text = EncodedStringTable.ReadString(10747);
            // 
            // txtUpperTolerance
            // 
            this.txtUpperTolerance.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3905), EmbeddedDataReader.ReadInt(3909));
            this.txtUpperTolerance.MaxLength = EmbeddedDataReader.ReadInt(3913);
            this.txtUpperTolerance.Multiline = EmbeddedDataReader.ReadInt(3917) != 0;
            this.txtUpperTolerance.Name = EncodedStringTable.ReadString(10936);
            this.txtUpperTolerance.ScrollBars = (System.Windows.Forms.ScrollBars)EmbeddedDataReader.ReadInt(3921);
            this.txtUpperTolerance.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3925), EmbeddedDataReader.ReadInt(3929));
            this.txtUpperTolerance.TabIndex = EmbeddedDataReader.ReadInt(3933);
            // 
            // lblUpperTolerence
            // 
            this.lblUpperTolerence.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3937), EmbeddedDataReader.ReadInt(3941));
            this.lblUpperTolerence.Name = EncodedStringTable.ReadString(8306);
            this.lblUpperTolerence.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3945), EmbeddedDataReader.ReadInt(3949));
            this.lblUpperTolerence.TabIndex = EmbeddedDataReader.ReadInt(3953);
            this.lblUpperTolerence.Text = EncodedStringTable.ReadString(10975);
            // 
            // txtInitialBenchNo
            // 
            this.txtInitialBenchNo.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3957), EmbeddedDataReader.ReadInt(3961));
            this.txtInitialBenchNo.MaxLength = EmbeddedDataReader.ReadInt(3965);
            this.txtInitialBenchNo.Name = EncodedStringTable.ReadString(11010);
            this.txtInitialBenchNo.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3969), EmbeddedDataReader.ReadInt(3973));
            this.txtInitialBenchNo.TabIndex = EmbeddedDataReader.ReadInt(3977);
            this.txtInitialBenchNo.TextAlign = (System.Windows.Forms.HorizontalAlignment)EmbeddedDataReader.ReadInt(3981);
            // 
            // label7
            // 
            this.label7.AutoSize = EmbeddedDataReader.ReadInt(3985) != 0;
            this.label7.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(3989), EmbeddedDataReader.ReadInt(3993));
            this.label7.Name = EncodedStringTable.ReadString(8348);
            this.label7.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(3997), EmbeddedDataReader.ReadInt(4001));
            this.label7.TabIndex = EmbeddedDataReader.ReadInt(4005);
            this.label7.Text = EncodedStringTable.ReadString(11061);
            // 
            // label4
            // 
            this.label4.AutoSize = EmbeddedDataReader.ReadInt(4009) != 0;
            this.label4.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4013), EmbeddedDataReader.ReadInt(4017));
            this.label4.Name = EncodedStringTable.ReadString(8427);
            this.label4.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4021), EmbeddedDataReader.ReadInt(4025));
            this.label4.TabIndex = EmbeddedDataReader.ReadInt(4029);
            this.label4.Text = EncodedStringTable.ReadString(11108);
            // 
            // txtInitialSipNo
            // 
            this.txtInitialSipNo.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4033), EmbeddedDataReader.ReadInt(4037));
            this.txtInitialSipNo.MaxLength = EmbeddedDataReader.ReadInt(4041);
            this.txtInitialSipNo.Name = EncodedStringTable.ReadString(11133);
            this.txtInitialSipNo.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4045), EmbeddedDataReader.ReadInt(4049));
            this.txtInitialSipNo.TabIndex = EmbeddedDataReader.ReadInt(4053);
            this.txtInitialSipNo.TextAlign = (System.Windows.Forms.HorizontalAlignment)EmbeddedDataReader.ReadInt(4057);
            // 
            // label3
            // 
            this.label3.AutoSize = EmbeddedDataReader.ReadInt(4061) != 0;
            this.label3.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4065), EmbeddedDataReader.ReadInt(4069));
            this.label3.Name = EncodedStringTable.ReadString(8469);
            this.label3.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4073), EmbeddedDataReader.ReadInt(4077));
            this.label3.TabIndex = EmbeddedDataReader.ReadInt(4081);
            this.label3.Text = EncodedStringTable.ReadString(11172);
            // 
            // grpCheckSumType
            // 
            this.grpCheckSumType.Controls.Add(this.label10);
            this.grpCheckSumType.Controls.Add(this.label15);
            this.grpCheckSumType.Controls.Add(this.label14);
            this.grpCheckSumType.Controls.Add(this.label18);
            this.grpCheckSumType.Controls.Add(this.label21);
            this.grpCheckSumType.Controls.Add(this.chkMasterDateRange2);
            this.grpCheckSumType.Controls.Add(this.dtpMasterDateRange2);
            this.grpCheckSumType.Controls.Add(this.txtNABLCertificateNo4);
            this.grpCheckSumType.Controls.Add(this.txtCertificateNo4);
            this.grpCheckSumType.Controls.Add(this.txtMasterDescription4);
            this.grpCheckSumType.Controls.Add(this.txtMasterID4);
            this.grpCheckSumType.Controls.Add(this.chkMasterDateRange);
            this.grpCheckSumType.Controls.Add(this.dtpMasterDateRange);
            this.grpCheckSumType.Controls.Add(this.txtNABLCertificateNo5);
            this.grpCheckSumType.Controls.Add(this.txtCertificateNo5);
            this.grpCheckSumType.Controls.Add(this.txtMasterDescription1);
            this.grpCheckSumType.Controls.Add(this.txtMasterID);
            this.grpCheckSumType.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4085), EmbeddedDataReader.ReadInt(4089));
            this.grpCheckSumType.Name = EncodedStringTable.ReadString(11203);
            this.grpCheckSumType.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4093), EmbeddedDataReader.ReadInt(4097));
            this.grpCheckSumType.TabIndex = EmbeddedDataReader.ReadInt(4101);
            this.grpCheckSumType.TabStop = EmbeddedDataReader.ReadInt(4105) != 0;
            this.grpCheckSumType.Text = EncodedStringTable.ReadString(11222);
            // 
            // label10
            // 
            this.label10.AutoSize = EmbeddedDataReader.ReadInt(4109) != 0;
            this.label10.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4113), EmbeddedDataReader.ReadInt(4117));
            this.label10.Name = EncodedStringTable.ReadString(11261);
            this.label10.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4121), EmbeddedDataReader.ReadInt(4125));
            this.label10.TabIndex = EmbeddedDataReader.ReadInt(4129);
            this.label10.Text = EncodedStringTable.ReadString(11276);
            // 
            // label15
            // 
            this.label15.AutoSize = EmbeddedDataReader.ReadInt(4133) != 0;
            this.label15.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4137), EmbeddedDataReader.ReadInt(4141));
            this.label15.Name = EncodedStringTable.ReadString(11293);
            this.label15.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4145), EmbeddedDataReader.ReadInt(4149));
            this.label15.TabIndex = EmbeddedDataReader.ReadInt(4153);
            this.label15.Text = EncodedStringTable.ReadString(11308);
            // 
            // label14
            // 
            this.label14.AutoSize = EmbeddedDataReader.ReadInt(4157) != 0;
            this.label14.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4161), EmbeddedDataReader.ReadInt(4165));
            this.label14.Name = EncodedStringTable.ReadString(11337);
            this.label14.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4169), EmbeddedDataReader.ReadInt(4173));
            this.label14.TabIndex = EmbeddedDataReader.ReadInt(4177);
            this.label14.Text = EncodedStringTable.ReadString(11352);
            // 
            // label18
            // 
            this.label18.AutoSize = EmbeddedDataReader.ReadInt(4181) != 0;
            this.label18.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4185), EmbeddedDataReader.ReadInt(4189));
            this.label18.Name = EncodedStringTable.ReadString(11383);
            this.label18.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4193), EmbeddedDataReader.ReadInt(4197));
            this.label18.TabIndex = EmbeddedDataReader.ReadInt(4201);
            this.label18.Text = EncodedStringTable.ReadString(11398);
            // 
            // label21
            // 
            this.label21.AutoSize = EmbeddedDataReader.ReadInt(4205) != 0;
            this.label21.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4209), EmbeddedDataReader.ReadInt(4213));
            this.label21.Name = EncodedStringTable.ReadString(8996);
            this.label21.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4217), EmbeddedDataReader.ReadInt(4221));
            this.label21.TabIndex = EmbeddedDataReader.ReadInt(4225);
            this.label21.Text = EncodedStringTable.ReadString(11413);
            // 
            // chkMasterDateRange2
            // 
            this.chkMasterDateRange2.AutoSize = EmbeddedDataReader.ReadInt(4229) != 0;
            this.chkMasterDateRange2.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4233), EmbeddedDataReader.ReadInt(4237));
            this.chkMasterDateRange2.Name = EncodedStringTable.ReadString(11436);
            this.chkMasterDateRange2.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4241), EmbeddedDataReader.ReadInt(4245));
            this.chkMasterDateRange2.TabIndex = EmbeddedDataReader.ReadInt(4249);
            this.chkMasterDateRange2.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(4253) != 0;
            // 
            // dtpMasterDateRange2
            // 
            this.dtpMasterDateRange2.Format = (System.Windows.Forms.DateTimePickerFormat)EmbeddedDataReader.ReadInt(4257);
            this.dtpMasterDateRange2.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4261), EmbeddedDataReader.ReadInt(4265));
            this.dtpMasterDateRange2.Name = EncodedStringTable.ReadString(11463);
            this.dtpMasterDateRange2.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4269), EmbeddedDataReader.ReadInt(4273));
            this.dtpMasterDateRange2.TabIndex = EmbeddedDataReader.ReadInt(4277);
            // 
            // txtNABLCertificateNo4
            // 
            this.txtNABLCertificateNo4.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4281), EmbeddedDataReader.ReadInt(4285));
            this.txtNABLCertificateNo4.MaxLength = EmbeddedDataReader.ReadInt(4289);
            this.txtNABLCertificateNo4.Name = EncodedStringTable.ReadString(11508);
            this.txtNABLCertificateNo4.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4293), EmbeddedDataReader.ReadInt(4297));
            this.txtNABLCertificateNo4.TabIndex = EmbeddedDataReader.ReadInt(4301);
            // 
            // txtCertificateNo4
            // 
            this.txtCertificateNo4.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4305), EmbeddedDataReader.ReadInt(4309));
            this.txtCertificateNo4.MaxLength = EmbeddedDataReader.ReadInt(4313);
            this.txtCertificateNo4.Name = EncodedStringTable.ReadString(11551);
            this.txtCertificateNo4.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4317), EmbeddedDataReader.ReadInt(4321));
            this.txtCertificateNo4.TabIndex = EmbeddedDataReader.ReadInt(4325);
            // 
            // txtMasterDescription4
            // 
            this.txtMasterDescription4.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4329), EmbeddedDataReader.ReadInt(4333));
            this.txtMasterDescription4.MaxLength = EmbeddedDataReader.ReadInt(4337);
            this.txtMasterDescription4.Name = EncodedStringTable.ReadString(11590);
            this.txtMasterDescription4.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4341), EmbeddedDataReader.ReadInt(4345));
            this.txtMasterDescription4.TabIndex = EmbeddedDataReader.ReadInt(4349);
            // 
            // txtMasterID4
            // 
            this.txtMasterID4.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4353), EmbeddedDataReader.ReadInt(4357));
            this.txtMasterID4.MaxLength = EmbeddedDataReader.ReadInt(4361);
            this.txtMasterID4.Name = EncodedStringTable.ReadString(11641);
            this.txtMasterID4.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4365), EmbeddedDataReader.ReadInt(4369));
            this.txtMasterID4.TabIndex = EmbeddedDataReader.ReadInt(4373);
            // 
            // chkMasterDateRange
            // 
            this.chkMasterDateRange.AutoSize = EmbeddedDataReader.ReadInt(4377) != 0;
            this.chkMasterDateRange.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4381), EmbeddedDataReader.ReadInt(4385));
            this.chkMasterDateRange.Name = EncodedStringTable.ReadString(11680);
            this.chkMasterDateRange.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4389), EmbeddedDataReader.ReadInt(4393));
            this.chkMasterDateRange.TabIndex = EmbeddedDataReader.ReadInt(4397);
            this.chkMasterDateRange.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(4401) != 0;
            // 
            // dtpMasterDateRange
            // 
            this.dtpMasterDateRange.Format = (System.Windows.Forms.DateTimePickerFormat)EmbeddedDataReader.ReadInt(4405);
            this.dtpMasterDateRange.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4409), EmbeddedDataReader.ReadInt(4413));
            this.dtpMasterDateRange.Name = EncodedStringTable.ReadString(11707);
            this.dtpMasterDateRange.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4417), EmbeddedDataReader.ReadInt(4421));
            this.dtpMasterDateRange.TabIndex = EmbeddedDataReader.ReadInt(4425);
            // 
            // txtNABLCertificateNo5
            // 
            this.txtNABLCertificateNo5.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4429), EmbeddedDataReader.ReadInt(4433));
            this.txtNABLCertificateNo5.MaxLength = EmbeddedDataReader.ReadInt(4437);
            this.txtNABLCertificateNo5.Name = EncodedStringTable.ReadString(11752);
            this.txtNABLCertificateNo5.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4441), EmbeddedDataReader.ReadInt(4445));
            this.txtNABLCertificateNo5.TabIndex = EmbeddedDataReader.ReadInt(4449);
            // 
            // txtCertificateNo5
            // 
            this.txtCertificateNo5.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4453), EmbeddedDataReader.ReadInt(4457));
            this.txtCertificateNo5.MaxLength = EmbeddedDataReader.ReadInt(4461);
            this.txtCertificateNo5.Name = EncodedStringTable.ReadString(11795);
            this.txtCertificateNo5.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4465), EmbeddedDataReader.ReadInt(4469));
            this.txtCertificateNo5.TabIndex = EmbeddedDataReader.ReadInt(4473);
            // 
            // txtMasterDescription1
            // 
            this.txtMasterDescription1.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4477), EmbeddedDataReader.ReadInt(4481));
            this.txtMasterDescription1.MaxLength = EmbeddedDataReader.ReadInt(4485);
            this.txtMasterDescription1.Name = EncodedStringTable.ReadString(11834);
            this.txtMasterDescription1.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4489), EmbeddedDataReader.ReadInt(4493));
            this.txtMasterDescription1.TabIndex = EmbeddedDataReader.ReadInt(4497);
            // 
            // txtMasterID
            // 
            this.txtMasterID.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4501), EmbeddedDataReader.ReadInt(4505));
            this.txtMasterID.MaxLength = EmbeddedDataReader.ReadInt(4509);
            this.txtMasterID.Name = EncodedStringTable.ReadString(11885);
            this.txtMasterID.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4513), EmbeddedDataReader.ReadInt(4517));
            this.txtMasterID.TabIndex = EmbeddedDataReader.ReadInt(4521);
            // 
            // btnSave
            // 
            this.btnSave.Image = ImageResources.Save;
            this.btnSave.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4525), EmbeddedDataReader.ReadInt(4529));
            this.btnSave.Margin = new System.Windows.Forms.Padding(EmbeddedDataReader.ReadInt(4533));
            this.btnSave.Name = EncodedStringTable.ReadString(11924);
            this.btnSave.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4537), EmbeddedDataReader.ReadInt(4541));
            this.btnSave.TabIndex = EmbeddedDataReader.ReadInt(4545);
            this.btnSave.Text = EncodedStringTable.ReadString(7002);
            this.btnSave.TextImageRelation = (System.Windows.Forms.TextImageRelation)EmbeddedDataReader.ReadInt(4549);
            this.btnSave.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(4553) != 0;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ImageResources.Image168;
            this.btnCancel.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4557), EmbeddedDataReader.ReadInt(4561));
            this.btnCancel.Margin = new System.Windows.Forms.Padding(EmbeddedDataReader.ReadInt(4565));
            this.btnCancel.Name = EncodedStringTable.ReadString(9188);
            this.btnCancel.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4569), EmbeddedDataReader.ReadInt(4573));
            this.btnCancel.TabIndex = EmbeddedDataReader.ReadInt(4577);
            this.btnCancel.Text = EncodedStringTable.ReadString(9205);
            this.btnCancel.TextImageRelation = (System.Windows.Forms.TextImageRelation)EmbeddedDataReader.ReadInt(4581);
            this.btnCancel.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(4585) != 0;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnComP
            // 
            this.btnComP.Image = ImageResources.Image65;
            this.btnComP.Location = new System.Drawing.Point(EmbeddedDataReader.ReadInt(4589), EmbeddedDataReader.ReadInt(4593));
            this.btnComP.Margin = new System.Windows.Forms.Padding(EmbeddedDataReader.ReadInt(4597));
            this.btnComP.Name = EncodedStringTable.ReadString(11939);
            this.btnComP.Size = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4601), EmbeddedDataReader.ReadInt(4605));
            this.btnComP.TabIndex = EmbeddedDataReader.ReadInt(4609);
            this.btnComP.Text = EncodedStringTable.ReadString(11972);
            this.btnComP.TextImageRelation = (System.Windows.Forms.TextImageRelation)EmbeddedDataReader.ReadInt(4613);
            this.btnComP.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(4617) != 0;
            this.btnComP.Click += new System.EventHandler(this.btnComP_Click);
            // 
            // FrmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedDataReader.ReadFloat(4621), EmbeddedDataReader.ReadFloat(4625));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedDataReader.ReadInt(4629);
            this.ClientSize = new System.Drawing.Size(EmbeddedDataReader.ReadInt(4633), EmbeddedDataReader.ReadInt(4637));
            this.Controls.Add(this.btnComP);
            this.Controls.Add(this.grpCamera);
            this.Controls.Add(this.grpCheckSumType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInitialSipNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtInitialBenchNo);
            this.Controls.Add(this.txtUpperTolerance);
            this.Controls.Add(this.lblUpperTolerence);
            this.Controls.Add(this.grpSipLevel);
            this.Controls.Add(this.grpBenchCheck);
            this.Controls.Add(this.grpUnitSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(4641), (System.Drawing.FontStyle)EmbeddedDataReader.ReadInt(4645), (System.Drawing.GraphicsUnit)EmbeddedDataReader.ReadInt(4649), (byte)EmbeddedDataReader.ReadInt(4653));
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)EmbeddedDataReader.ReadInt(4657);
            this.Margin = new System.Windows.Forms.Padding(EmbeddedDataReader.ReadInt(4661));
            this.MaximizeBox = EmbeddedDataReader.ReadInt(4665) != 0;
            this.MinimizeBox = EmbeddedDataReader.ReadInt(4669) != 0;
            this.Name = EncodedStringTable.ReadString(12029);
            this.Text = EncodedStringTable.ReadString(12062);
            this.Load += new System.EventHandler(this.Config_Load);
            this.grpUnitSettings.ResumeLayout(EmbeddedDataReader.ReadInt(4673) != 0);
            this.grpUnitSettings.PerformLayout();
            this.grpCamera.ResumeLayout(EmbeddedDataReader.ReadInt(4677) != 0);
            this.grpCamera.PerformLayout();
            this.grpBenchCheck.ResumeLayout(EmbeddedDataReader.ReadInt(4681) != 0);
            this.grpBenchCheck.PerformLayout();
            this.grpSipLevel.ResumeLayout(EmbeddedDataReader.ReadInt(4685) != 0);
            this.grpSipLevel.PerformLayout();
            this.grpCheckSumType.ResumeLayout(EmbeddedDataReader.ReadInt(4689) != 0);
            this.grpCheckSumType.PerformLayout();
            this.ResumeLayout(EmbeddedDataReader.ReadInt(4693) != 0);
            this.PerformLayout();
        }
    }
}
