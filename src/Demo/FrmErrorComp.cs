/*
 * Keeps a table of weight compensation pairs in a SQL Server Compact database and edits a few
 * shared settings. On load the form copies ProbeScaleFactor and ApplyCompensation from
 * SettingsBinder into its controls and fills the grid with LoadDataGridViewErrorComp, which every
 * add, update and delete calls again afterward. The Save and Cancel captions double as a two-state
 * mode flag: in the idle state Save copies the selected row into the text boxes and switches both
 * captions, and in the edit state Save runs the command keyed by oldSampleWeight and switches
 * back. A timer copies SettingsBinder.Reading into txtWeightErr on each tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using App;

namespace Demo
{
    public class FrmErrorComp : Form
    {
        string oldSampleWeight;
        private IContainer components;
        private Button btnSave;
        private TextBox txtErrorValue;
        private DataGridView gridProduct;
        private Button btnCancel;
        private Label lblDescription;
        private Label lblNote;
        private Label lblCaption;
        private TextBox txtWeightSample;
        private Label lblWeightSample;
        private Label lblKey;
        private Label lblWeightErrAdjust;
        private TextBox txtWeightErrAdjust;
        private Label lblWeightErr;
        private TextBox txtWeightErr;
        private Timer timError;
        /// <summary>
        /// Hosts lineTop and lineBottom through its Shapes collection; only the container itself is
        /// added to Controls.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineBottom;
        private Button btnAdd;
        private Button btnDelete;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineTop;
        private CheckBox chkApplyCompensation;
        private Label lblScaleUnit;
        private Label lblScale;
        private TextBox txtProbeResolution;
        private Button btnSetScale;

        public FrmErrorComp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Works by caption: in the idle state it writes the checkbox into
        /// SettingsBinder.ApplyCompensation and closes, and in the edit state it discards the edit
        /// and restores both captions without touching the database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancel.Text == EncodedStringTable.ReadString(9205))
            {
                SettingsBinder.ApplyCompensation = chkApplyCompensation.Checked;
                Close();
                return;
            }
            
            // Clearing the sample box also fires txtWeightSample_TextChanged, which clears
            // txtWeightErrAdjust as well; the explicit clear keeps the result independent of that
            // handler.
            txtWeightSample.Clear();
            txtErrorValue.Clear();
            txtWeightErrAdjust.Clear();
            oldSampleWeight = "";

            btnAdd.Enabled = EmbeddedDataReader.ReadInt(6437) != 0;
            btnDelete.Enabled = EmbeddedDataReader.ReadInt(6441) != 0;

            btnSave.Text = EncodedStringTable.ReadString(6993);
            btnCancel.Text = EncodedStringTable.ReadString(9205);
        }
        /// <summary>
        /// Rebuilds the grid: RowCount is first set from the stored value, then one row is added
        /// per record, with both double columns formatted by the same format string. btnSave_Click
        /// and btnDelete_Click convert this cell text back to numbers, so a format that drops
        /// digits would change the values they send.
        /// </summary>
        private void LoadDataGridViewErrorComp()
        {
            gridProduct.RowCount = EmbeddedDataReader.ReadInt(6445);
            SqlCeCommand com = new SqlCeCommand(EncodedStringTable.ReadString(14921), SettingsBinder.SqlConnection);
            SqlCeDataReader reader = com.ExecuteReader();
            com.Dispose();
            while (reader.Read())
            {
                string[] row = new string[EmbeddedDataReader.ReadInt(6449)];
                row[EmbeddedDataReader.ReadInt(6453)] = reader.GetDouble(EmbeddedDataReader.ReadInt(6457)).ToString(EncodedStringTable.ReadString(15034));
                row[EmbeddedDataReader.ReadInt(6461)] = reader.GetDouble(EmbeddedDataReader.ReadInt(6465)).ToString(EncodedStringTable.ReadString(15034));
                gridProduct.Rows.Add(row);
            }
            reader.Close();
        }
        /// <summary>
        /// Copies the shared settings into the controls, then sets the row and column counts and
        /// names and widths of both columns before the first fill, because
        /// LoadDataGridViewErrorComp adds rows by column position.
        /// </summary>
        private void FrmErrorComp_Load(object sender, EventArgs e)
        {
            txtProbeResolution.Text = SettingsBinder.ProbeScaleFactor.ToString(EncodedStringTable.ReadString(5304));
            chkApplyCompensation.Checked = SettingsBinder.ApplyCompensation;
            gridProduct.RowCount = EmbeddedDataReader.ReadInt(6469);
            gridProduct.ColumnCount = EmbeddedDataReader.ReadInt(6473);
            gridProduct.Columns[EmbeddedDataReader.ReadInt(6477)].Name = EncodedStringTable.ReadString(15047);
            gridProduct.Columns[EmbeddedDataReader.ReadInt(6481)].Width = EmbeddedDataReader.ReadInt(6485);
            gridProduct.Columns[EmbeddedDataReader.ReadInt(6489)].Name = EncodedStringTable.ReadString(15074);
            gridProduct.Columns[EmbeddedDataReader.ReadInt(6493)].Width = EmbeddedDataReader.ReadInt(6497);

            LoadDataGridViewErrorComp();

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr;
            float fl_weight;

            if (btnSave.Text == EncodedStringTable.ReadString(6993))
            {
                dr = gridProduct.SelectedRows.Count > 0 ? gridProduct.SelectedRows[EmbeddedDataReader.ReadInt(6501)] : null;

                if (dr != null)
                {
                    if (dr.Cells[EmbeddedDataReader.ReadInt(6505)].Value != null)
                    {
                        oldSampleWeight = dr.Cells[EmbeddedDataReader.ReadInt(6509)].Value.ToString();
                        // Setting this text fires txtWeightSample_TextChanged, which fills
                        // txtWeightErrAdjust with its own format; the next line then overwrites it
                        // with the grid format. Example: a cell of 10.5 and a ZeroOffset of 0.2
                        // give 10.7.
                        txtWeightSample.Text = oldSampleWeight;
                        txtWeightErrAdjust.Text = (Convert.ToSingle(oldSampleWeight) + SettingsBinder.ZeroOffset).ToString(EncodedStringTable.ReadString(15034));
                        txtErrorValue.Text = dr.Cells[EmbeddedDataReader.ReadInt(6513)].Value.ToString();

                        btnAdd.Enabled = EmbeddedDataReader.ReadInt(6517) != 0;
                        btnDelete.Enabled = EmbeddedDataReader.ReadInt(6521) != 0;

                        btnSave.Text = EncodedStringTable.ReadString(7002);
                        btnCancel.Text = EncodedStringTable.ReadString(12103);
                    }
                    else
                        txtErrorValue.Text = "";
                }
                else
                    txtErrorValue.Text = "";
            }
            else
            {
                if (!float.TryParse(txtWeightSample.Text, out fl_weight))
                {
                    MessageBox.Show(EncodedStringTable.ReadString(15103));
                    txtWeightSample.Focus();
                    return;
                }

                if (!float.TryParse(txtErrorValue.Text, out fl_weight))
                {
                    MessageBox.Show(String.Concat(EncodedStringTable.ReadString(15200), oldSampleWeight, EncodedStringTable.ReadString(15269)));
                    txtErrorValue.Focus();
                    return;
                }
                // The SQL text is joined from table fragments and the three parameter names; the
                // names fixed here must match the AddWithValue calls below.
                string[] strs = new string[EmbeddedDataReader.ReadInt(6525)];
                strs[EmbeddedDataReader.ReadInt(6529)] = EncodedStringTable.ReadString(15302);
                strs[EmbeddedDataReader.ReadInt(6533)] = "@Tara";
                strs[EmbeddedDataReader.ReadInt(6537)] = EncodedStringTable.ReadString(15389);
                strs[EmbeddedDataReader.ReadInt(6541)] = "@Load";
                strs[EmbeddedDataReader.ReadInt(6545)] = EncodedStringTable.ReadString(15420);
                strs[EmbeddedDataReader.ReadInt(6549)] = "@OldTara";
                using (SqlCeCommand com = new SqlCeCommand(String.Concat(strs), SettingsBinder.SqlConnection))
                {
                    com.Parameters.AddWithValue("@Tara", Convert.ToDouble(txtWeightSample.Text));
                    com.Parameters.AddWithValue("@Load", Convert.ToDouble(txtErrorValue.Text));
                    com.Parameters.AddWithValue("@OldTara", Convert.ToDouble(oldSampleWeight));
                    com.ExecuteNonQuery();
                }

                // Reloading before the clears makes the grid show the stored change; the clears
                // and caption reset then leave the same idle state that btnCancel_Click produces.
                LoadDataGridViewErrorComp();

                txtWeightSample.Clear();
                txtErrorValue.Clear();
                txtWeightErrAdjust.Clear();
                oldSampleWeight = "";

                btnAdd.Enabled = EmbeddedDataReader.ReadInt(6553) != 0;
                btnDelete.Enabled = EmbeddedDataReader.ReadInt(6557) != 0;

                btnSave.Text = EncodedStringTable.ReadString(6993);
                btnCancel.Text = EncodedStringTable.ReadString(9205);
            }

        }
        private void timError_Tick(object sender, EventArgs e)
        {
          
            txtWeightErr.Text = SettingsBinder.Reading.ToString(EncodedStringTable.ReadString(5304));
        }
        /// <summary>
        /// Keeps txtWeightErrAdjust equal to the typed sample plus SettingsBinder.ZeroOffset; empty
        /// or unparsable text clears it instead of leaving a stale sum. Example: typing 5 with a
        /// ZeroOffset of -0.3 shows 4.7.
        /// </summary>
        private void txtWeightSample_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWeightSample.Text))
            {
                txtWeightErrAdjust.Clear();
                return;
            }

            float temp;

            if (float.TryParse(txtWeightSample.Text, out temp))
                txtWeightErrAdjust.Text = (temp + SettingsBinder.ZeroOffset).ToString(EncodedStringTable.ReadString(5304));
            else
                txtWeightErrAdjust.Clear();
        }
       
        /// <summary>
        /// Inserts a new pair from the two boxes. Empty boxes return silently, while text that does
        /// not parse shows a message and focuses that box; after the insert the grid is reloaded
        /// and both inputs cleared, which through TextChanged also clears txtWeightErrAdjust.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWeightSample.Text)) return;          
            if (string.IsNullOrEmpty(txtErrorValue.Text)) return;

            float temp;

            if (!float.TryParse(txtWeightSample.Text, out temp))
            {
                MessageBox.Show(EncodedStringTable.ReadString(15467));
                txtWeightSample.Focus();
                return;
            }

            if (!float.TryParse(txtErrorValue.Text, out temp))
            {
                MessageBox.Show(EncodedStringTable.ReadString(15552));
                txtErrorValue.Focus();
                return;
            }        
                             
            string[] strs = new string[EmbeddedDataReader.ReadInt(6561)];
            strs[EmbeddedDataReader.ReadInt(6565)] = EncodedStringTable.ReadString(15621);
            strs[EmbeddedDataReader.ReadInt(6569)] = "@Tara";
            strs[EmbeddedDataReader.ReadInt(6573)] = EncodedStringTable.ReadString(2119);
            strs[EmbeddedDataReader.ReadInt(6577)] = "@Load";
            strs[EmbeddedDataReader.ReadInt(6581)] = EncodedStringTable.ReadString(1345);
            using (SqlCeCommand com = new SqlCeCommand(String.Concat(strs), SettingsBinder.SqlConnection))
            {
                com.Parameters.AddWithValue("@Tara", Convert.ToDouble(txtWeightSample.Text));
                com.Parameters.AddWithValue("@Load", Convert.ToDouble(txtErrorValue.Text));
                com.ExecuteNonQuery();
            }

            LoadDataGridViewErrorComp();

            txtWeightSample.Clear();
            txtErrorValue.Clear();

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {                      
            DataGridViewRow dr = gridProduct.SelectedRows.Count > 0 ? gridProduct.SelectedRows[EmbeddedDataReader.ReadInt(6585)] : null;
            if (dr == null) return;
            if (dr.Cells[EmbeddedDataReader.ReadInt(6589)].Value == null) return;

            string status = dr.Cells[EmbeddedDataReader.ReadInt(6593)].Value.ToString();
            string id = dr.Cells[EmbeddedDataReader.ReadInt(6597)].Value.ToString();

            string[] strs = new string[4];
            strs[0] = EncodedStringTable.ReadString(15692);
            strs[1] = "@Tara";
            strs[2] = EncodedStringTable.ReadString(15793);
            strs[3] = "@Load";
            using (SqlCeCommand com = new SqlCeCommand(String.Concat(strs), SettingsBinder.SqlConnection))
            {
                com.Parameters.AddWithValue("@Tara", Convert.ToDouble(status));
                com.Parameters.AddWithValue("@Load", Convert.ToDouble(id));
                com.ExecuteNonQuery();
            }
            
            LoadDataGridViewErrorComp();
        }
        /// <summary>
        /// Writes the probe resolution box into SettingsBinder.ProbeScaleFactor at once; unparsable
        /// text shows a captioned message and leaves the setting unchanged.
        /// </summary>
        private void btnSetScale_Click(object sender, EventArgs e)
        {
            float temp;

            if (!float.TryParse(txtProbeResolution.Text, out temp))
            {
                MessageBox.Show(EncodedStringTable.ReadString(15830), EncodedStringTable.ReadString(15943));
                return;
            }
            SettingsBinder.ProbeScaleFactor = temp;
        }
        /// <summary>
        /// Empty; the checkbox state is written back to settings only in btnCancel_Click.
        /// </summary>
        private void chkAuto_FB_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Disposing components also disposes timError, which was created with that container, so
        /// the timer stops with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and wires the controls, with positions, sizes, flags and captions read from
        /// EmbeddedDataReader and EncodedStringTable. BeginInit and EndInit on the grid and
        /// SuspendLayout and ResumeLayout bracket the setup, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmErrorComp));
            this.btnSave = new Button();
            this.txtErrorValue = new TextBox();
            this.gridProduct = new DataGridView();
            this.btnCancel = new Button();
            this.lblDescription = new Label();
            this.lblNote = new Label();
            this.lblCaption = new Label();
            this.txtWeightSample = new TextBox();
            this.lblWeightSample = new Label();
            this.lblKey = new Label();
            this.lblWeightErrAdjust = new Label();
            this.txtWeightErrAdjust = new TextBox();
            this.lblWeightErr = new Label();
            this.txtWeightErr = new TextBox();
            this.timError = new Timer(this.components);
            this.shapeContainer = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineTop = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineBottom = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.chkApplyCompensation = new CheckBox();
            this.lblScaleUnit = new Label();
            this.lblScale = new Label();
            this.txtProbeResolution = new TextBox();
            this.btnSetScale = new Button();
            ((ISupportInitialize)(this.gridProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Image = ImageResources.Modify;
            this.btnSave.Location = new Point(EmbeddedDataReader.ReadInt(6601), EmbeddedDataReader.ReadInt(6605));
            this.btnSave.Name = EncodedStringTable.ReadString(14287);
            this.btnSave.Size = new Size(EmbeddedDataReader.ReadInt(6609), EmbeddedDataReader.ReadInt(6613));
            this.btnSave.TabIndex = EmbeddedDataReader.ReadInt(6617);
            this.btnSave.Text = EncodedStringTable.ReadString(6993);
            this.btnSave.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(6621);
            this.btnSave.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(6625) != 0;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtErrorValue
            // 
            this.txtErrorValue.Location = new Point(EmbeddedDataReader.ReadInt(6629), EmbeddedDataReader.ReadInt(6633));
            this.txtErrorValue.MaxLength = EmbeddedDataReader.ReadInt(6637);
            this.txtErrorValue.Name = EncodedStringTable.ReadString(15970);
            this.txtErrorValue.Size = new Size(EmbeddedDataReader.ReadInt(6641), EmbeddedDataReader.ReadInt(6645));
            this.txtErrorValue.TabIndex = EmbeddedDataReader.ReadInt(6649);
            // 
            // gridProduct
            // 
            this.gridProduct.AllowUserToAddRows = EmbeddedDataReader.ReadInt(6653) != 0;
            this.gridProduct.AllowUserToDeleteRows = EmbeddedDataReader.ReadInt(6657) != 0;
            this.gridProduct.AllowUserToResizeColumns = EmbeddedDataReader.ReadInt(6661) != 0;
            this.gridProduct.AllowUserToResizeRows = EmbeddedDataReader.ReadInt(6665) != 0;
            this.gridProduct.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)EmbeddedDataReader.ReadInt(6669);
            this.gridProduct.Location = new Point(EmbeddedDataReader.ReadInt(6673), EmbeddedDataReader.ReadInt(6677));
            this.gridProduct.MultiSelect = EmbeddedDataReader.ReadInt(6681) != 0;
            this.gridProduct.Name = EncodedStringTable.ReadString(15997);
            this.gridProduct.ReadOnly = EmbeddedDataReader.ReadInt(6685) != 0;
            this.gridProduct.RowHeadersVisible = EmbeddedDataReader.ReadInt(6689) != 0;
            this.gridProduct.SelectionMode = (DataGridViewSelectionMode)EmbeddedDataReader.ReadInt(6693);
            this.gridProduct.Size = new Size(EmbeddedDataReader.ReadInt(6697), EmbeddedDataReader.ReadInt(6701));
            this.gridProduct.TabIndex = EmbeddedDataReader.ReadInt(6705);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ImageResources.Image168;
            this.btnCancel.Location = new Point(EmbeddedDataReader.ReadInt(6709), EmbeddedDataReader.ReadInt(6713));
            this.btnCancel.Name = EncodedStringTable.ReadString(9188);
            this.btnCancel.Size = new Size(EmbeddedDataReader.ReadInt(6717), EmbeddedDataReader.ReadInt(6721));
            this.btnCancel.TabIndex = EmbeddedDataReader.ReadInt(6725);
            this.btnCancel.Text = EncodedStringTable.ReadString(9205);
            this.btnCancel.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(6729);
            this.btnCancel.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(6733) != 0;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(EmbeddedDataReader.ReadInt(6737), EmbeddedDataReader.ReadInt(6741));
            this.lblDescription.Name = EncodedStringTable.ReadString(7793);
            this.lblDescription.Size = new Size(EmbeddedDataReader.ReadInt(6745), EmbeddedDataReader.ReadInt(6749));
            this.lblDescription.TabIndex = EmbeddedDataReader.ReadInt(6753);
            this.lblDescription.Text = resources.GetString(EncodedStringTable.ReadString(16026));
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = EmbeddedDataReader.ReadInt(6757) != 0;
            this.lblNote.ForeColor = Color.Blue;
            this.lblNote.Location = new Point(EmbeddedDataReader.ReadInt(6761), EmbeddedDataReader.ReadInt(6765));
            this.lblNote.Name = EncodedStringTable.ReadString(7869);
            this.lblNote.Size = new Size(EmbeddedDataReader.ReadInt(6769), EmbeddedDataReader.ReadInt(6773));
            this.lblNote.TabIndex = EmbeddedDataReader.ReadInt(6777);
            this.lblNote.Text = EncodedStringTable.ReadString(16049);
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new Point(EmbeddedDataReader.ReadInt(6781), EmbeddedDataReader.ReadInt(6785));
            this.lblCaption.Name = EncodedStringTable.ReadString(7921);
            this.lblCaption.Size = new Size(EmbeddedDataReader.ReadInt(6789), EmbeddedDataReader.ReadInt(6793));
            this.lblCaption.TabIndex = EmbeddedDataReader.ReadInt(6797);
            this.lblCaption.Text = EncodedStringTable.ReadString(16090);
            // 
            // txtWeightSample
            // 
            this.txtWeightSample.Location = new Point(EmbeddedDataReader.ReadInt(6801), EmbeddedDataReader.ReadInt(6805));
            this.txtWeightSample.MaxLength = EmbeddedDataReader.ReadInt(6809);
            this.txtWeightSample.Name = EncodedStringTable.ReadString(16155);
            this.txtWeightSample.Size = new Size(EmbeddedDataReader.ReadInt(6813), EmbeddedDataReader.ReadInt(6817));
            this.txtWeightSample.TabIndex = EmbeddedDataReader.ReadInt(6821);
            this.txtWeightSample.TextChanged += new EventHandler(this.txtWeightSample_TextChanged);
            // 
            // lblWeightSample
            // 
            this.lblWeightSample.AutoSize = EmbeddedDataReader.ReadInt(6825) != 0;
            this.lblWeightSample.Location = new Point(EmbeddedDataReader.ReadInt(6829), EmbeddedDataReader.ReadInt(6833));
            this.lblWeightSample.Name = EncodedStringTable.ReadString(7961);
            this.lblWeightSample.Size = new Size(EmbeddedDataReader.ReadInt(6837), EmbeddedDataReader.ReadInt(6841));
            this.lblWeightSample.TabIndex = EmbeddedDataReader.ReadInt(6845);
            this.lblWeightSample.Text = EncodedStringTable.ReadString(15047);
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = EmbeddedDataReader.ReadInt(6849) != 0;
            this.lblKey.Location = new Point(EmbeddedDataReader.ReadInt(6853), EmbeddedDataReader.ReadInt(6857));
            this.lblKey.Name = EncodedStringTable.ReadString(8007);
            this.lblKey.Size = new Size(EmbeddedDataReader.ReadInt(6861), EmbeddedDataReader.ReadInt(6865));
            this.lblKey.TabIndex = EmbeddedDataReader.ReadInt(6869);
            this.lblKey.Text = EncodedStringTable.ReadString(16186);
            // 
            // lblWeightErrAdjust
            // 
            this.lblWeightErrAdjust.AutoSize = EmbeddedDataReader.ReadInt(6873) != 0;
            this.lblWeightErrAdjust.Location = new Point(EmbeddedDataReader.ReadInt(6877), EmbeddedDataReader.ReadInt(6881));
            this.lblWeightErrAdjust.Name = EncodedStringTable.ReadString(8045);
            this.lblWeightErrAdjust.Size = new Size(EmbeddedDataReader.ReadInt(6885), EmbeddedDataReader.ReadInt(6889));
            this.lblWeightErrAdjust.TabIndex = EmbeddedDataReader.ReadInt(6893);
            this.lblWeightErrAdjust.Text = EncodedStringTable.ReadString(16209);
            // 
            // txtWeightErrAdjust
            // 
            this.txtWeightErrAdjust.Location = new Point(EmbeddedDataReader.ReadInt(6897), EmbeddedDataReader.ReadInt(6901));
            this.txtWeightErrAdjust.MaxLength = EmbeddedDataReader.ReadInt(6905);
            this.txtWeightErrAdjust.Name = EncodedStringTable.ReadString(16240);
            this.txtWeightErrAdjust.ReadOnly = EmbeddedDataReader.ReadInt(6909) != 0;
            this.txtWeightErrAdjust.Size = new Size(EmbeddedDataReader.ReadInt(6913), EmbeddedDataReader.ReadInt(6917));
            this.txtWeightErrAdjust.TabIndex = EmbeddedDataReader.ReadInt(6921);
            // 
            // lblWeightErr
            // 
            this.lblWeightErr.AutoSize = EmbeddedDataReader.ReadInt(6925) != 0;
            this.lblWeightErr.Location = new Point(EmbeddedDataReader.ReadInt(6929), EmbeddedDataReader.ReadInt(6933));
            this.lblWeightErr.Name = EncodedStringTable.ReadString(8083);
            this.lblWeightErr.Size = new Size(EmbeddedDataReader.ReadInt(6937), EmbeddedDataReader.ReadInt(6941));
            this.lblWeightErr.TabIndex = EmbeddedDataReader.ReadInt(6945);
            this.lblWeightErr.Text = EncodedStringTable.ReadString(16275);
            // 
            // txtWeightErr
            // 
            this.txtWeightErr.Location = new Point(EmbeddedDataReader.ReadInt(6949), EmbeddedDataReader.ReadInt(6953));
            this.txtWeightErr.MaxLength = EmbeddedDataReader.ReadInt(6957);
            this.txtWeightErr.Name = EncodedStringTable.ReadString(16306);
            this.txtWeightErr.ReadOnly = EmbeddedDataReader.ReadInt(6961) != 0;
            this.txtWeightErr.Size = new Size(EmbeddedDataReader.ReadInt(6965), EmbeddedDataReader.ReadInt(6969));
            this.txtWeightErr.TabIndex = EmbeddedDataReader.ReadInt(6973);
            // 
            // timError
            // 
            this.timError.Enabled = EmbeddedDataReader.ReadInt(6977) != 0;
            this.timError.Interval = EmbeddedDataReader.ReadInt(6981);
            this.timError.Tick += new EventHandler(this.timError_Tick);
            // 
            // shapeContainer
            // 
            this.shapeContainer.Location = new Point(EmbeddedDataReader.ReadInt(6985), EmbeddedDataReader.ReadInt(6989));
            this.shapeContainer.Margin = new Padding(EmbeddedDataReader.ReadInt(6993));
            this.shapeContainer.Name = EncodedStringTable.ReadString(16341);
            Microsoft.VisualBasic.PowerPacks.Shape[] shapes = new Microsoft.VisualBasic.PowerPacks.Shape[EmbeddedDataReader.ReadInt(6997)];
            shapes[EmbeddedDataReader.ReadInt(7001)] = this.lineTop;
            shapes[EmbeddedDataReader.ReadInt(7005)] = this.lineBottom;
            this.shapeContainer.Shapes.AddRange(shapes);
            this.shapeContainer.Size = new Size(EmbeddedDataReader.ReadInt(7009), EmbeddedDataReader.ReadInt(7013));
            this.shapeContainer.TabIndex = EmbeddedDataReader.ReadInt(7017);
            this.shapeContainer.TabStop = EmbeddedDataReader.ReadInt(7021) != 0;
            // 
            // lineTop
            // 
            this.lineTop.Name = EncodedStringTable.ReadString(16372);
            this.lineTop.X1 = EmbeddedDataReader.ReadInt(7025);
            this.lineTop.X2 = EmbeddedDataReader.ReadInt(7029);
            this.lineTop.Y1 = EmbeddedDataReader.ReadInt(7033);
            this.lineTop.Y2 = EmbeddedDataReader.ReadInt(7037);
            // 
            // lineBottom
            // 
            this.lineBottom.Name = EncodedStringTable.ReadString(16393);
            this.lineBottom.X1 = EmbeddedDataReader.ReadInt(7041);
            this.lineBottom.X2 = EmbeddedDataReader.ReadInt(7045);
            this.lineBottom.Y1 = EmbeddedDataReader.ReadInt(7049);
            this.lineBottom.Y2 = EmbeddedDataReader.ReadInt(7053);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ImageResources.Add;
            this.btnAdd.Location = new Point(EmbeddedDataReader.ReadInt(7057), EmbeddedDataReader.ReadInt(7061));
            this.btnAdd.Name = EncodedStringTable.ReadString(14267);
            this.btnAdd.Size = new Size(EmbeddedDataReader.ReadInt(7065), EmbeddedDataReader.ReadInt(7069));
            this.btnAdd.TabIndex = EmbeddedDataReader.ReadInt(7073);
            this.btnAdd.Text = EncodedStringTable.ReadString(14280);
            this.btnAdd.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(7077);
            this.btnAdd.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7081) != 0;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ImageResources.Erase;
            this.btnDelete.Location = new Point(EmbeddedDataReader.ReadInt(7085), EmbeddedDataReader.ReadInt(7089));
            this.btnDelete.Name = EncodedStringTable.ReadString(14302);
            this.btnDelete.Size = new Size(EmbeddedDataReader.ReadInt(7093), EmbeddedDataReader.ReadInt(7097));
            this.btnDelete.TabIndex = EmbeddedDataReader.ReadInt(7101);
            this.btnDelete.Text = EncodedStringTable.ReadString(14321);
            this.btnDelete.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(7105);
            this.btnDelete.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7109) != 0;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // chkApplyCompensation
            // 
            this.chkApplyCompensation.AutoSize = EmbeddedDataReader.ReadInt(7113) != 0;
            this.chkApplyCompensation.Location = new Point(EmbeddedDataReader.ReadInt(7117), EmbeddedDataReader.ReadInt(7121));
            this.chkApplyCompensation.Name = EncodedStringTable.ReadString(16414);
            this.chkApplyCompensation.Size = new Size(EmbeddedDataReader.ReadInt(7125), EmbeddedDataReader.ReadInt(7129));
            this.chkApplyCompensation.TabIndex = EmbeddedDataReader.ReadInt(7133);
            this.chkApplyCompensation.Text = EncodedStringTable.ReadString(16455);
            this.chkApplyCompensation.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7137) != 0;
            this.chkApplyCompensation.CheckedChanged += new EventHandler(this.chkAuto_FB_CheckedChanged);
            // 
            // lblScaleUnit
            // 
            this.lblScaleUnit.AutoSize = EmbeddedDataReader.ReadInt(7141) != 0;
            this.lblScaleUnit.Location = new Point(EmbeddedDataReader.ReadInt(7145), EmbeddedDataReader.ReadInt(7149));
            this.lblScaleUnit.Name = EncodedStringTable.ReadString(16492);
            this.lblScaleUnit.Size = new Size(EmbeddedDataReader.ReadInt(7153), EmbeddedDataReader.ReadInt(7157));
            this.lblScaleUnit.TabIndex = EmbeddedDataReader.ReadInt(7161);
            this.lblScaleUnit.Text = EncodedStringTable.ReadString(14238);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = EmbeddedDataReader.ReadInt(7165) != 0;
            this.lblScale.Location = new Point(EmbeddedDataReader.ReadInt(7169), EmbeddedDataReader.ReadInt(7173));
            this.lblScale.Name = EncodedStringTable.ReadString(8233);
            this.lblScale.Size = new Size(EmbeddedDataReader.ReadInt(7177), EmbeddedDataReader.ReadInt(7181));
            this.lblScale.TabIndex = EmbeddedDataReader.ReadInt(7185);
            this.lblScale.Text = EncodedStringTable.ReadString(16507);
            // 
            // txtProbeResolution
            // 
            this.txtProbeResolution.Location = new Point(EmbeddedDataReader.ReadInt(7189), EmbeddedDataReader.ReadInt(7193));
            this.txtProbeResolution.MaxLength = EmbeddedDataReader.ReadInt(7197);
            this.txtProbeResolution.Name = EncodedStringTable.ReadString(16540);
            this.txtProbeResolution.Size = new Size(EmbeddedDataReader.ReadInt(7201), EmbeddedDataReader.ReadInt(7205));
            this.txtProbeResolution.TabIndex = EmbeddedDataReader.ReadInt(7209);
            this.txtProbeResolution.TextAlign = (HorizontalAlignment)EmbeddedDataReader.ReadInt(7213);
            // 
            // btnSetScale
            // 
            this.btnSetScale.Image = ImageResources.Image001_06;
            this.btnSetScale.Location = new Point(EmbeddedDataReader.ReadInt(7217), EmbeddedDataReader.ReadInt(7221));
            this.btnSetScale.Name = EncodedStringTable.ReadString(16577);
            this.btnSetScale.Size = new Size(EmbeddedDataReader.ReadInt(7225), EmbeddedDataReader.ReadInt(7229));
            this.btnSetScale.TabIndex = EmbeddedDataReader.ReadInt(7233);
            this.btnSetScale.Text = EncodedStringTable.ReadString(16624);
            this.btnSetScale.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(7237);
            this.btnSetScale.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7241) != 0;
            this.btnSetScale.Click += new EventHandler(this.btnSetScale_Click);
            // 
            // FrmErrorComp
            // 
            this.AutoScaleDimensions = new SizeF(EmbeddedDataReader.ReadFloat(7245), EmbeddedDataReader.ReadFloat(7249));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedDataReader.ReadInt(7253);
            this.ClientSize = new Size(EmbeddedDataReader.ReadInt(7257), EmbeddedDataReader.ReadInt(7261));
            this.Controls.Add(this.btnSetScale);
            this.Controls.Add(this.lblScaleUnit);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.txtProbeResolution);
            this.Controls.Add(this.chkApplyCompensation);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblWeightErr);
            this.Controls.Add(this.txtWeightErr);
            this.Controls.Add(this.txtWeightErrAdjust);
            this.Controls.Add(this.lblWeightErrAdjust);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.lblWeightSample);
            this.Controls.Add(this.txtWeightSample);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gridProduct);
            this.Controls.Add(this.txtErrorValue);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.shapeContainer);
            this.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(7265), (FontStyle)EmbeddedDataReader.ReadInt(7269), (GraphicsUnit)EmbeddedDataReader.ReadInt(7273), (byte)EmbeddedDataReader.ReadInt(7277));
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)EmbeddedDataReader.ReadInt(7281);
            this.Margin = new Padding(EmbeddedDataReader.ReadInt(7285));
            this.MaximizeBox = EmbeddedDataReader.ReadInt(7289) != 0;
            this.MinimizeBox = EmbeddedDataReader.ReadInt(7293) != 0;
            this.Name = EncodedStringTable.ReadString(16635);
            this.Text = EncodedStringTable.ReadString(11972);
            this.Load += new EventHandler(this.FrmErrorComp_Load);
            ((ISupportInitialize)(this.gridProduct)).EndInit();
            this.ResumeLayout(EmbeddedDataReader.ReadInt(7297) != 0);
            this.PerformLayout();
        }
    }
}
