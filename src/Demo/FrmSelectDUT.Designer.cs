namespace Demo
{
    using App;
    using Microsoft.VisualBasic.PowerPacks;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmSelectDUT : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectDUT));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.RadioButton_Small = new System.Windows.Forms.RadioButton();
            this.RadioButton_Large = new System.Windows.Forms.RadioButton();
            this.RadioButton_Thickness = new System.Windows.Forms.RadioButton();
            this.RadioButton_NoThickness = new System.Windows.Forms.RadioButton();
            this.Label_Tolerance = new System.Windows.Forms.Label();
            this.ComboBox_TED = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label_PPMUnit = new System.Windows.Forms.Label();
            this.ComboBox_TGR = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.TextBox_DoseUnit = new System.Windows.Forms.TextBox();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Button_Copy = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.Label13 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label_Phantom = new System.Windows.Forms.Label();
            this.TextBox_Phantom = new System.Windows.Forms.TextBox();
            this.GroupBox1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.Label_Phantom);
            this.GroupBox1.Controls.Add(this.TextBox_Phantom);
            this.GroupBox1.Controls.Add(this.Panel2);
            this.Controls.Add(this.Button_Copy);
            this.GroupBox1.Controls.Add(this.RadioButton_Thickness);
            this.GroupBox1.Controls.Add(this.RadioButton_NoThickness);
            this.GroupBox1.Controls.Add(this.Label_Tolerance);
            this.GroupBox1.Controls.Add(this.ComboBox_TED);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.Label_PPMUnit);
            this.GroupBox1.Controls.Add(this.ComboBox_TGR);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.TextBox_DoseUnit);
            this.GroupBox1.Controls.Add(this.ShapeContainer1);
            this.GroupBox1.Location = new System.Drawing.Point(28, 28);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.GroupBox1.Size = new System.Drawing.Size(728, 334);
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.RadioButton_Small);
            this.Panel2.Controls.Add(this.RadioButton_Large);
            this.Panel2.Location = new System.Drawing.Point(557, 77);
            this.Panel2.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(147, 68);
            this.Panel2.TabIndex = 61;
            //
            //RadioButton_Small
            //
            this.RadioButton_Small.AutoSize = true;
            this.RadioButton_Small.Location = new System.Drawing.Point(14, 38);
            this.RadioButton_Small.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.RadioButton_Small.Name = "RadioButton_Small";
            this.RadioButton_Small.Size = new System.Drawing.Size(86, 27);
            this.RadioButton_Small.TabIndex = 1;
            this.RadioButton_Small.Text = "Iso50";
            this.RadioButton_Small.UseVisualStyleBackColor = true;
            this.RadioButton_Small.CheckedChanged += new System.EventHandler(this.RadioButton_Small_CheckedChanged);
            //
            //RadioButton_Large
            //
            this.RadioButton_Large.AutoSize = true;
            this.RadioButton_Large.Checked = true;
            this.RadioButton_Large.Location = new System.Drawing.Point(14, 5);
            this.RadioButton_Large.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.RadioButton_Large.Name = "RadioButton_Large";
            this.RadioButton_Large.Size = new System.Drawing.Size(63, 27);
            this.RadioButton_Large.TabIndex = 0;
            this.RadioButton_Large.TabStop = true;
            this.RadioButton_Large.Text = "Iso";
            this.RadioButton_Large.UseVisualStyleBackColor = true;
            //
            //RadioButton_Thickness
            //
            this.RadioButton_Thickness.AutoSize = true;
            this.RadioButton_Thickness.Location = new System.Drawing.Point(455, 77);
            this.RadioButton_Thickness.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.RadioButton_Thickness.Name = "RadioButton_Thickness";
            this.RadioButton_Thickness.Size = new System.Drawing.Size(83, 26);
            this.RadioButton_Thickness.TabIndex = 1;
            this.RadioButton_Thickness.Text = "Length";
            this.RadioButton_Thickness.UseVisualStyleBackColor = true;
            //
            //RadioButton_NoThickness
            //
            this.RadioButton_NoThickness.AutoSize = true;
            this.RadioButton_NoThickness.Checked = true;
            this.RadioButton_NoThickness.Location = new System.Drawing.Point(455, 26);
            this.RadioButton_NoThickness.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.RadioButton_NoThickness.Name = "RadioButton_NoThickness";
            this.RadioButton_NoThickness.Size = new System.Drawing.Size(73, 26);
            this.RadioButton_NoThickness.TabIndex = 0;
            this.RadioButton_NoThickness.TabStop = true;
            this.RadioButton_NoThickness.Text = "Dose";
            this.RadioButton_NoThickness.UseVisualStyleBackColor = true;
            //
            //Label_Tolerance
            //
            this.Label_Tolerance.AutoSize = true;
            this.Label_Tolerance.Location = new System.Drawing.Point(476, 193);
            this.Label_Tolerance.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label_Tolerance.Name = "Label_Tolerance";
            this.Label_Tolerance.Size = new System.Drawing.Size(89, 23);
            this.Label_Tolerance.TabIndex = 54;
            this.Label_Tolerance.Text = "Tolerance";
            //
            //ComboBox_TED
            //
            this.ComboBox_TED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_TED.FormattingEnabled = true;
            this.ComboBox_TED.Location = new System.Drawing.Point(459, 134);
            this.ComboBox_TED.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.ComboBox_TED.Name = "ComboBox_TED";
            this.ComboBox_TED.Size = new System.Drawing.Size(245, 33);
            this.ComboBox_TED.TabIndex = 9;
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(546, 284);
            this.Label6.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(133, 23);
            this.Label6.TabIndex = 55;
            this.Label6.Text = "Measure Unit";
            //
            //Label_PPMUnit
            //
            this.Label_PPMUnit.AutoSize = true;
            this.Label_PPMUnit.Location = new System.Drawing.Point(629, 223);
            this.Label_PPMUnit.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label_PPMUnit.Name = "Label_PPMUnit";
            this.Label_PPMUnit.Size = new System.Drawing.Size(59, 23);
            this.Label_PPMUnit.TabIndex = 56;
            this.Label_PPMUnit.Text = "mm2/m";
            //
            //ComboBox_TGR
            //
            this.ComboBox_TGR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_TGR.FormattingEnabled = true;
            this.ComboBox_TGR.Location = new System.Drawing.Point(120, 80);
            this.ComboBox_TGR.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.ComboBox_TGR.Name = "ComboBox_TGR";
            this.ComboBox_TGR.Size = new System.Drawing.Size(303, 33);
            this.ComboBox_TGR.TabIndex = 8;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(504, 104);
            this.Label4.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(166, 23);
            this.Label4.TabIndex = 60;
            this.Label4.Text = "Tissue_equivalent Depth";
            //
            //Label12
            //
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(47, 206);
            this.Label12.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(65, 23);
            this.Label12.TabIndex = 59;
            this.Label12.Text = "Units:";
            //
            //TextBox_DoseUnit
            //
            this.TextBox_DoseUnit.Location = new System.Drawing.Point(120, 198);
            this.TextBox_DoseUnit.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.TextBox_DoseUnit.Name = "TextBox_DoseUnit";
            this.TextBox_DoseUnit.Size = new System.Drawing.Size(304, 30);
            this.TextBox_DoseUnit.TabIndex = 58;
            //
            //ShapeContainer1
            //
            this.ShapeContainer1.Location = new System.Drawing.Point(7, 31);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.LineShape1 });
            this.ShapeContainer1.Size = new System.Drawing.Size(714, 296);
            this.ShapeContainer1.TabIndex = 3;
            this.ShapeContainer1.TabStop = false;
            //
            //LineShape1
            //
            this.LineShape1.Name = "LL_Line";
            this.LineShape1.X1 = 74;
            this.LineShape1.X2 = 786;
            this.LineShape1.Y1 = 258;
            this.LineShape1.Y2 = 258;
            //
            //Button_Copy
            //
            this.Button_Copy.Image = ImageResources.Symbol_Flip_2;
            this.Button_Copy.Location = new System.Drawing.Point(543, 359);
            this.Button_Copy.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Button_Copy.Name = "Button_Copy";
            this.Button_Copy.Size = new System.Drawing.Size(175, 35);
            this.Button_Copy.TabIndex = 0;
            this.Button_Copy.UseVisualStyleBackColor = true;
            this.Button_Copy.Click += new System.EventHandler(this.Button_Copy_Click);
            //
            //Btn_Cancel
            //
            this.Btn_Cancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.Btn_Cancel.Enabled = true;
            this.Btn_Cancel.Image = ImageResources.Image168;
            this.Btn_Cancel.Location = new System.Drawing.Point(747, 359);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(94, 35);
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "Close";
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            //
            //Button1
            //
            this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.Button1.Enabled = true;
            this.Button1.Image = ImageResources.Image001_06;
            this.Button1.Location = new System.Drawing.Point(143, 359);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(272, 36);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Select Error Dut ";
            this.Button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Label13
            //
            this.Label13.Location = new System.Drawing.Point(28, 41);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(283, 23);
            this.Label13.TabIndex = 62;
            this.Label13.Text = "Please Select DUT with Incorrect Data";
            //
            //ComboBox1
            //
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(333, 35);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(303, 33);
            this.ComboBox1.TabIndex = 63;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            //
            //Label_Phantom
            //
            this.Label_Phantom.AutoSize = true;
            this.Label_Phantom.Location = new System.Drawing.Point(31, 289);
            this.Label_Phantom.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Label_Phantom.Name = "Label_Phantom";
            this.Label_Phantom.Size = new System.Drawing.Size(83, 23);
            this.Label_Phantom.TabIndex = 65;
            this.Label_Phantom.Text = "Phantom:";
            //
            //TextBox_Phantom
            //
            this.TextBox_Phantom.Location = new System.Drawing.Point(120, 284);
            this.TextBox_Phantom.Margin = new System.Windows.Forms.Padding(7);
            this.TextBox_Phantom.Name = "TextBox_Phantom";
            this.TextBox_Phantom.Size = new System.Drawing.Size(304, 30);
            this.TextBox_Phantom.TabIndex = 64;
            //
            //FrmSelectDUT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10.0f, 23.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 414);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.GroupBox1);
            this.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectDUT";
            this.Text = "Phantom-DUT Association";
            this.Load += new System.EventHandler(this.FrmSelectDUT_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBox GroupBox1;
        private Label Label6;
        private ComboBox ComboBox_TED;
        private ComboBox ComboBox_TGR;
        private Label Label_PPMUnit;
        private Label Label_Tolerance;
        private Label Label4;
        private Label Label12;
        private TextBox TextBox_DoseUnit;
        private Panel Panel2;
        private RadioButton RadioButton_Small;
        private RadioButton RadioButton_Large;
        private RadioButton RadioButton_Thickness;
        private RadioButton RadioButton_NoThickness;
        private ShapeContainer ShapeContainer1;
        private LineShape LineShape1;
        private Button Button_Copy;
        private Button Btn_Cancel;
        private Button Button1;
        private Label Label_Phantom;
        private TextBox TextBox_Phantom;
        private Label Label13;
        private ComboBox ComboBox1;
    }
}
