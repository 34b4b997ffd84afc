/*
 * Maintains rows of a SCALES table in a SQL Server Compact database. Each row holds a factor, a
 * step value and a unit system code, "CM" or "IN". The user picks a unit with two radio buttons,
 * then either chooses an existing factor from the combo box or types a new one. LoadScaleFactors
 * fills the combo box with the distinct factors for the chosen unit, and LoadSteps fills a
 * one-column grid with that factor's step values. Adding a step, deleting one or clearing a whole
 * factor writes through SettingsBinder.SqlConnection and then reloads the combo box or grid. Every
 * query filters by the unit checked at the time of the call, so switching units switches the
 * visible data.
 */
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using App;

namespace Demo
{
    public class FrmMeasurementSteps : Form
    {
        private IContainer components;
        private Button cancelBtn;
        /// <summary>
        /// Holds one column of step values formatted by LoadSteps; the selected row's text is
        /// parsed back to a number when a step is deleted.
        /// </summary>
        private DataGridView cvtTableGridView;
        private GroupBox scaleGroupBox;
        private Label scaleUnitLbl;
        private TextBox stepTxtBox;
        /// <summary>
        /// Its first item is the empty string added by LoadScaleFactors. Its Text drives LoadSteps,
        /// deleteStepBtn_Click and clearTableBtn_Click.
        /// </summary>
        private ComboBox scaleFactorComboBox;
        private RadioButton newScaleRadioBtn;
        private RadioButton existingScaleRadioBtn;
        private Label scaleFactorLbl;
        private GroupBox stepGroupBox;
        private Button addStepBtn;
        private Label stepAliasLbl;
        private TextBox stepAliasTxtBox;
        private Button deleteStepBtn;
        private Label stepUnitLbl;
        private Button clearTableBtn;
        private RadioButton useCentimetersRadioBtn;
        private RadioButton useInchesRadioBtn;
        private Label factorUnitLbl;

        public FrmMeasurementSteps()
        {
            InitializeComponent();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing the check and for the one gaining it.
        /// Only the newly checked button applies its enabled states, read from embedded data, to
        /// the step box, the combo box and both delete buttons.
        /// </summary>
        private void newScaleRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (newScaleRadioBtn.Checked == true)
            {
                stepTxtBox.Enabled = EmbeddedDataReader.ReadInt(7509) != 0;
                scaleFactorComboBox.Enabled = EmbeddedDataReader.ReadInt(7513) != 0;
                deleteStepBtn.Enabled = EmbeddedDataReader.ReadInt(7517) != 0;
                clearTableBtn.Enabled = EmbeddedDataReader.ReadInt(7521) != 0;
            }

        }

        /// <summary>
        /// Counterpart of the new-scale handler, with its own set of embedded enabled values.
        /// </summary>
        private void existingScaleRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (existingScaleRadioBtn.Checked == true)
            {
                stepTxtBox.Enabled = EmbeddedDataReader.ReadInt(7525) != 0;
                scaleFactorComboBox.Enabled = EmbeddedDataReader.ReadInt(7529) != 0;
                deleteStepBtn.Enabled = EmbeddedDataReader.ReadInt(7533) != 0;
                clearTableBtn.Enabled = EmbeddedDataReader.ReadInt(7537) != 0;
            }
        }

        /// <summary>
        /// Existing mode inserts the combo box factor with the trimmed alias. New mode validates
        /// stepTxtBox and inserts its text as the factor, with the alias. If neither radio is
        /// checked, the same error is shown and nothing is stored.
        /// </summary>
        private void addStepBtn_Click(object sender, EventArgs e)
        {
            if (existingScaleRadioBtn.Checked == true)
            {
                AddConversionStep(scaleFactorComboBox.Text, stepAliasTxtBox.Text.Trim());
            }
            else if (newScaleRadioBtn.Checked == true)
            {
                if (string.IsNullOrEmpty(stepTxtBox.Text.Trim()))
                {
                    MessageBox.Show("Please enter a step value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                double value;
                // The parse only validates the input; the trimmed text, not the parsed double, is
                // what gets stored.
                if (!double.TryParse(stepTxtBox.Text, out value))
                {
                    MessageBox.Show("Please enter a numeric step value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AddConversionStep(stepTxtBox.Text.Trim(), stepAliasTxtBox.Text.Trim());
                // Refreshes the combo box so the new factor is listed. This also empties its Text,
                // so the LoadSteps call at the end clears the grid and returns early until a
                // factor is picked.
                LoadScaleFactors();
                stepTxtBox.Clear();
                // If this sets Checked, existingScaleRadioBtn_CheckedChanged runs and applies its
                // enabled states.
                existingScaleRadioBtn.Checked = EmbeddedDataReader.ReadInt(7557) != 0;
            }
            else
            {
                MessageBox.Show("Please enter a step value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LoadSteps();
        }

        /// <summary>
        /// Clears the grid first, so an empty or non-numeric combo text leaves it empty. Otherwise
        /// it reads the SCLVALUE rows for the parsed factor and the current unit in ascending
        /// order. Each value is shown with thousands separators and two to ten decimals: 1234.5
        /// shows as 1,234.50 and 0.125 as 0.125.
        /// </summary>
        private void LoadSteps()
        {
            SqlCeDataReader SQLReader;

            // The unit defaults to CM; only a checked inches radio switches it to IN.
            string unitOfMeasure = "CM";
            cvtTableGridView.RowCount = 0;

            if (string.IsNullOrEmpty(scaleFactorComboBox.Text)) return;

            double scale;
            if (!double.TryParse(scaleFactorComboBox.Text, out scale)) return;

            if (useInchesRadioBtn.Checked) unitOfMeasure = "IN";

            string[] SQLSTMT =
                {
                    "SELECT SCLVALUE ",
                    "FROM SCALES ",
                    "WHERE FACTOR = @factor",
                    " AND SCLGRADSYSTEM = @unit ",
                    "ORDER BY SCLVALUE ASC"
                };

            SqlCeCommand SQLCmd = new SqlCeCommand(string.Concat(SQLSTMT), SettingsBinder.SqlConnection);
            SQLCmd.Parameters.AddWithValue("@factor", scale);
            SQLCmd.Parameters.AddWithValue("@unit", unitOfMeasure);
            SQLReader = SQLCmd.ExecuteReader();
            SQLCmd.Dispose();

            while (SQLReader.Read())
            {
                DataGridViewRowCollection cvtTableGridRows = cvtTableGridView.Rows;

                object[] ro_0 = {
                    SQLReader.GetDouble(0).ToString("###,##0.00########")
                };

                cvtTableGridRows.Add(ro_0);
            }

            SQLReader.Close();
        }

        /// <summary>
        /// Returns silently if either argument is empty. Otherwise it looks for a row with the same
        /// factor, value and unit, and if one exists it shows an error and inserts nothing. This
        /// keeps a factor from getting duplicate rows.
        /// </summary>
        private void AddConversionStep(string scaleFactor, string stepValue)
        {
            if (string.IsNullOrEmpty(scaleFactor) || string.IsNullOrEmpty(stepValue))
            {
                return;
            }

            string unitOfMeasure = "CM";
            if (useInchesRadioBtn.Checked) unitOfMeasure = "IN";

            string[] SQLSTMT =
                {
                    "SELECT SCLVALUE ",
                    "FROM SCALES ",
                    "WHERE FACTOR = @factor",
                    " AND SCLVALUE = @value",
                    " AND SCLGRADSYSTEM = @unit"
                };

            SqlCeCommand SQLCmd = new SqlCeCommand(string.Concat(SQLSTMT), SettingsBinder.SqlConnection);
            SQLCmd.Parameters.AddWithValue("@factor", scaleFactor);
            SQLCmd.Parameters.AddWithValue("@value", stepValue);
            SQLCmd.Parameters.AddWithValue("@unit", unitOfMeasure);
            SqlCeDataReader SQLReader = SQLCmd.ExecuteReader();
            SQLCmd.Dispose();
            if (SQLReader.Read())
            {
                SQLReader.Close();
                MessageBox.Show("There is already a step with that alias", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SQLReader.Close();

            // The INSERT has no column list, so the parameters go to the SCALES columns in the
            // table's declared order: factor first, then value, then unit.
            string[] SQLSTMT2 =
                {
                    "INSERT INTO SCALES VALUES(",
                    "@factor",
                    ",",
                    "@value",
                    ",",
                    "@unit",
                    ")"
                };

            SqlCeCommand SQLCmd2 = new SqlCeCommand(string.Concat(SQLSTMT2), SettingsBinder.SqlConnection);
            SQLCmd2.Parameters.AddWithValue("@factor", scaleFactor);
            SQLCmd2.Parameters.AddWithValue("@value", stepValue);
            SQLCmd2.Parameters.AddWithValue("@unit", unitOfMeasure);
            SQLCmd2.ExecuteNonQuery();
            SQLCmd2.Dispose();
        }

        /// <summary>
        /// Deletes the step in the first selected row for the combo box factor and the current
        /// unit, then reloads the grid. It does nothing in new-scale mode, or when there is no
        /// factor, no selected row or an empty cell.
        /// </summary>
        private void deleteStepBtn_Click(object sender, EventArgs e)
        {
            string unitOfMeasure = "CM";

            if (newScaleRadioBtn.Checked) return;
            string text = scaleFactorComboBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (cvtTableGridView.SelectedRows.Count == 0)
            {
                return;
            }
            int rowIndex = cvtTableGridView.SelectedRows[0].Index;
            string stepValue = Convert.ToString(cvtTableGridView.Rows[rowIndex].Cells[0].Value);
            if (string.IsNullOrEmpty(stepValue))
            {
                return;
            }
            if (useInchesRadioBtn.Checked)
            {
                unitOfMeasure = "IN";
            }
            SqlCeCommand SQLCmd = new SqlCeCommand("DELETE FROM SCALES WHERE FACTOR = @factor AND SCLVALUE = @value AND SCLGRADSYSTEM = @unit", SettingsBinder.SqlConnection);
            SQLCmd.Parameters.AddWithValue("@factor", text);
            // The cell holds text formatted by LoadSteps, so it is parsed back to a double to
            // compare with SCLVALUE. Both formatting and parsing use the current culture, so the
            // thousands separators are accepted.
            SQLCmd.Parameters.AddWithValue("@value", double.Parse(stepValue));
            SQLCmd.Parameters.AddWithValue("@unit", unitOfMeasure);
            SQLCmd.ExecuteNonQuery();
            SQLCmd.Dispose();
            LoadSteps();
        }

        /// <summary>
        /// Any change of the selected factor reloads that factor's steps.
        /// </summary>
        private void scaleFactorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSteps();
        }

        /// <summary>
        /// Sets up the single Interval column, then fills the factor list. The 20 blank rows are
        /// replaced as soon as LoadSteps runs, because it resets RowCount to 0.
        /// </summary>
        private void FrmMeasurementSteps_Load(object sender, EventArgs e)
        {
            cvtTableGridView.RowCount = 20;
            cvtTableGridView.ColumnCount = 1;
            cvtTableGridView.Columns[0].Name = "Interval";
            cvtTableGridView.Columns[0].Width = 115;
            LoadScaleFactors();
        }

        /// <summary>
        /// After a Yes answer, removes every step of the chosen factor in the current unit, which
        /// also drops that factor from the list. LoadScaleFactors then rebuilds the combo box and
        /// empties its selection.
        /// </summary>
        private void clearTableBtn_Click(object sender, EventArgs e)
        {
            string unitOfMeasure = useInchesRadioBtn.Checked ? "IN" : "CM";

            if (string.IsNullOrEmpty(scaleFactorComboBox.Text)) return;
            if (MessageBox.Show(
                "Are you sure you want to delete the selected scale step?",
                "Warning!!!",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation) == DialogResult.No) return;

            SqlCeCommand SQLCmd = new SqlCeCommand(
                "DELETE FROM SCALES WHERE FACTOR = @factor AND SCLGRADSYSTEM = @unit",
                SettingsBinder.SqlConnection);
            SQLCmd.Parameters.AddWithValue("@factor", scaleFactorComboBox.Text);
            SQLCmd.Parameters.AddWithValue("@unit", unitOfMeasure);
            SQLCmd.ExecuteNonQuery();
            SQLCmd.Dispose();

            LoadScaleFactors();
        }

        /// <summary>
        /// Rebuilds the combo box with an empty first entry, then each distinct FACTOR for the
        /// current unit in ascending order. Factors are formatted the same way as the grid values,
        /// so 2 appears as 2.00.
        /// </summary>
        private void LoadScaleFactors()
        {
            var unitOfMeasure = "CM";
            if (useInchesRadioBtn.Checked) unitOfMeasure = "IN";
            scaleFactorComboBox.Items.Clear();
            scaleFactorComboBox.Items.Add(string.Empty);
            SqlCeCommand SQLCmd = new SqlCeCommand(
                string.Concat(
                "SELECT DISTINCT FACTOR ",
                "FROM SCALES ",
                "WHERE SCLGRADSYSTEM = '",
                unitOfMeasure,
                "' ",
                "ORDER BY FACTOR ASC"),
                SettingsBinder.SqlConnection);
            SqlCeDataReader SQLReader = SQLCmd.ExecuteReader();
            SQLCmd.Dispose();
            while (SQLReader.Read())
            {
                double factor = SQLReader.GetDouble(0);
                scaleFactorComboBox.Items.Add(factor.ToString("###,##0.00########"));
            }
            SQLReader.Close();
            // Leaves no factor selected, so a LoadSteps call that follows produces an empty grid.
            scaleFactorComboBox.Text = string.Empty;
        }

        /// <summary>
        /// Only the newly checked unit button acts. It relabels the units from the string table,
        /// resets the column name and reloads the factors for that unit.
        /// </summary>
        private void useCentimetersRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (useCentimetersRadioBtn.Checked == true)
            {
                factorUnitLbl.Text = EncodedStringTable.ReadString(17932);
                scaleUnitLbl.Text = EncodedStringTable.ReadString(17932);
                stepUnitLbl.Text = EncodedStringTable.ReadString(14238);
                cvtTableGridView.Columns[0].Name = "Interval";
                LoadScaleFactors();
            }
        }

        /// <summary>
        /// Inches counterpart of the centimetres handler; here the column name also comes from the
        /// string table.
        /// </summary>
        private void useInchesRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (useInchesRadioBtn.Checked == true)
            {
                factorUnitLbl.Text = EncodedStringTable.ReadString(3793);
                scaleUnitLbl.Text = EncodedStringTable.ReadString(3793);
                stepUnitLbl.Text = EncodedStringTable.ReadString(17943);
                cvtTableGridView.Columns[0].Name = EncodedStringTable.ReadString(17952);
                LoadScaleFactors();
            }
        }

        /// <summary>
        /// Releases the components container if it is set, then lets Form dispose its controls.
        /// </summary>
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

        /// <summary>
        /// Creates and places every control. Sizes, positions, flags and enum values come from
        /// EmbeddedDataReader, and names and texts come from EncodedStringTable. Event handlers are
        /// attached here, so this must run in the constructor before Load fires. Layout is
        /// suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            cvtTableGridView = new DataGridView();
            scaleGroupBox = new GroupBox();
            scaleUnitLbl = new Label();
            stepTxtBox = new TextBox();
            scaleFactorComboBox = new ComboBox();
            newScaleRadioBtn = new RadioButton();
            existingScaleRadioBtn = new RadioButton();
            scaleFactorLbl = new Label();
            stepGroupBox = new GroupBox();
            stepUnitLbl = new Label();
            addStepBtn = new Button();
            stepAliasLbl = new Label();
            stepAliasTxtBox = new TextBox();
            deleteStepBtn = new Button();
            cancelBtn = new Button();
            clearTableBtn = new Button();
            useCentimetersRadioBtn = new RadioButton();
            useInchesRadioBtn = new RadioButton();
            factorUnitLbl = new Label();
            ((ISupportInitialize)cvtTableGridView).BeginInit();
            scaleGroupBox.SuspendLayout();
            stepGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // cvtTableGridView
            // 
            cvtTableGridView.AllowUserToAddRows = EmbeddedDataReader.ReadInt(7757) != 0;
            cvtTableGridView.AllowUserToDeleteRows = EmbeddedDataReader.ReadInt(7761) != 0;
            cvtTableGridView.AllowUserToResizeColumns = EmbeddedDataReader.ReadInt(7765) != 0;
            cvtTableGridView.AllowUserToResizeRows = EmbeddedDataReader.ReadInt(7769) != 0;
            cvtTableGridView.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)EmbeddedDataReader.ReadInt(7773);
            cvtTableGridView.Location = new Point(EmbeddedDataReader.ReadInt(7777), EmbeddedDataReader.ReadInt(7781));
            cvtTableGridView.MultiSelect = EmbeddedDataReader.ReadInt(7785) != 0;
            cvtTableGridView.Name = EncodedStringTable.ReadString(17987);
            cvtTableGridView.ReadOnly = EmbeddedDataReader.ReadInt(7789) != 0;
            cvtTableGridView.SelectionMode = (DataGridViewSelectionMode)EmbeddedDataReader.ReadInt(7793);
            cvtTableGridView.Size = new Size(EmbeddedDataReader.ReadInt(7797), EmbeddedDataReader.ReadInt(7801));
            cvtTableGridView.TabIndex = EmbeddedDataReader.ReadInt(7805);
            // 
            // scaleGroupBox
            // 
            scaleGroupBox.Controls.Add(factorUnitLbl);
            scaleGroupBox.Controls.Add(scaleUnitLbl);
            scaleGroupBox.Controls.Add(stepTxtBox);
            scaleGroupBox.Controls.Add(scaleFactorComboBox);
            scaleGroupBox.Controls.Add(newScaleRadioBtn);
            scaleGroupBox.Controls.Add(existingScaleRadioBtn);
            scaleGroupBox.Controls.Add(scaleFactorLbl);
            scaleGroupBox.Location = new Point(EmbeddedDataReader.ReadInt(7809), EmbeddedDataReader.ReadInt(7813));
            scaleGroupBox.Name = EncodedStringTable.ReadString(10098);
            scaleGroupBox.Size = new Size(EmbeddedDataReader.ReadInt(7817), EmbeddedDataReader.ReadInt(7821));
            scaleGroupBox.TabIndex = EmbeddedDataReader.ReadInt(7825);
            scaleGroupBox.TabStop = EmbeddedDataReader.ReadInt(7829) != 0;
            // 
            // scaleUnitLbl
            // 
            scaleUnitLbl.AutoSize = EmbeddedDataReader.ReadInt(7833) != 0;
            scaleUnitLbl.Location = new Point(EmbeddedDataReader.ReadInt(7837), EmbeddedDataReader.ReadInt(7841));
            scaleUnitLbl.Name = EncodedStringTable.ReadString(14552);
            scaleUnitLbl.Size = new Size(EmbeddedDataReader.ReadInt(7845), EmbeddedDataReader.ReadInt(7849));
            scaleUnitLbl.TabIndex = EmbeddedDataReader.ReadInt(7853);
            scaleUnitLbl.Text = EncodedStringTable.ReadString(3782);
            // 
            // stepTxtBox
            // 
            stepTxtBox.Enabled = EmbeddedDataReader.ReadInt(7857) != 0;
            stepTxtBox.Location = new Point(EmbeddedDataReader.ReadInt(7861), EmbeddedDataReader.ReadInt(7865));
            stepTxtBox.MaxLength = EmbeddedDataReader.ReadInt(7869);
            stepTxtBox.Name = EncodedStringTable.ReadString(18016);
            stepTxtBox.Size = new Size(EmbeddedDataReader.ReadInt(7873), EmbeddedDataReader.ReadInt(7877));
            stepTxtBox.TabIndex = EmbeddedDataReader.ReadInt(7881);
            // 
            // scaleFactorComboBox
            // 
            scaleFactorComboBox.DropDownStyle = (ComboBoxStyle)EmbeddedDataReader.ReadInt(7885);
            scaleFactorComboBox.FormattingEnabled = EmbeddedDataReader.ReadInt(7889) != 0;
            scaleFactorComboBox.Location = new Point(EmbeddedDataReader.ReadInt(7893), EmbeddedDataReader.ReadInt(7897));
            scaleFactorComboBox.Name = EncodedStringTable.ReadString(18041);
            scaleFactorComboBox.Size = new Size(EmbeddedDataReader.ReadInt(7901), EmbeddedDataReader.ReadInt(7905));
            scaleFactorComboBox.TabIndex = EmbeddedDataReader.ReadInt(7909);
            scaleFactorComboBox.SelectedIndexChanged += new EventHandler(scaleFactorComboBox_SelectedIndexChanged);
            // 
            // newScaleRadioBtn
            // 
            newScaleRadioBtn.AutoSize = EmbeddedDataReader.ReadInt(7913) != 0;
            newScaleRadioBtn.Location = new Point(EmbeddedDataReader.ReadInt(7917), EmbeddedDataReader.ReadInt(7921));
            newScaleRadioBtn.Name = EncodedStringTable.ReadString(18082);
            newScaleRadioBtn.Size = new Size(EmbeddedDataReader.ReadInt(7925), EmbeddedDataReader.ReadInt(7929));
            newScaleRadioBtn.TabIndex = EmbeddedDataReader.ReadInt(7933);
            newScaleRadioBtn.Text = EncodedStringTable.ReadString(18117);
            newScaleRadioBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7937) != 0;
            newScaleRadioBtn.CheckedChanged += new EventHandler(newScaleRadioBtn_CheckedChanged);
            // 
            // existingScaleRadioBtn
            // 
            existingScaleRadioBtn.AutoSize = EmbeddedDataReader.ReadInt(7941) != 0;
            existingScaleRadioBtn.Checked = EmbeddedDataReader.ReadInt(7945) != 0;
            existingScaleRadioBtn.Location = new Point(EmbeddedDataReader.ReadInt(7949), EmbeddedDataReader.ReadInt(7953));
            existingScaleRadioBtn.Name = EncodedStringTable.ReadString(18174);
            existingScaleRadioBtn.Size = new Size(EmbeddedDataReader.ReadInt(7957), EmbeddedDataReader.ReadInt(7961));
            existingScaleRadioBtn.TabIndex = EmbeddedDataReader.ReadInt(7965);
            existingScaleRadioBtn.TabStop = EmbeddedDataReader.ReadInt(7969) != 0;
            existingScaleRadioBtn.Text = EncodedStringTable.ReadString(18211);
            existingScaleRadioBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(7973) != 0;
            existingScaleRadioBtn.CheckedChanged += new EventHandler(existingScaleRadioBtn_CheckedChanged);
            // 
            // scaleFactorLbl
            // 
            scaleFactorLbl.Location = new Point(EmbeddedDataReader.ReadInt(7977), EmbeddedDataReader.ReadInt(7981));
            scaleFactorLbl.Name = EncodedStringTable.ReadString(7793);
            scaleFactorLbl.Size = new Size(EmbeddedDataReader.ReadInt(7985), EmbeddedDataReader.ReadInt(7989));
            scaleFactorLbl.TabIndex = EmbeddedDataReader.ReadInt(7993);
            scaleFactorLbl.Text = EncodedStringTable.ReadString(18258);
            // 
            // stepGroupBox
            // 
            stepGroupBox.Controls.Add(stepUnitLbl);
            stepGroupBox.Controls.Add(addStepBtn);
            stepGroupBox.Controls.Add(stepAliasLbl);
            stepGroupBox.Controls.Add(stepAliasTxtBox);
            stepGroupBox.Location = new Point(EmbeddedDataReader.ReadInt(7997), EmbeddedDataReader.ReadInt(8001));
            stepGroupBox.Name = EncodedStringTable.ReadString(10411);
            stepGroupBox.Size = new Size(EmbeddedDataReader.ReadInt(8005), EmbeddedDataReader.ReadInt(8009));
            stepGroupBox.TabIndex = EmbeddedDataReader.ReadInt(8013);
            stepGroupBox.TabStop = EmbeddedDataReader.ReadInt(8017) != 0;
            // 
            // stepUnitLbl
            // 
            stepUnitLbl.AutoSize = EmbeddedDataReader.ReadInt(8021) != 0;
            stepUnitLbl.Location = new Point(EmbeddedDataReader.ReadInt(8025), EmbeddedDataReader.ReadInt(8029));
            stepUnitLbl.Name = EncodedStringTable.ReadString(18365);
            stepUnitLbl.Size = new Size(EmbeddedDataReader.ReadInt(8033), EmbeddedDataReader.ReadInt(8037));
            stepUnitLbl.TabIndex = EmbeddedDataReader.ReadInt(8041);
            stepUnitLbl.Text = EncodedStringTable.ReadString(14238);
            // 
            // addStepBtn
            // 
            addStepBtn.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(8045);
            addStepBtn.Image = ImageResources.Add;
            addStepBtn.Location = new Point(EmbeddedDataReader.ReadInt(8049), EmbeddedDataReader.ReadInt(8053));
            addStepBtn.Name = EncodedStringTable.ReadString(18388);
            addStepBtn.Size = new Size(EmbeddedDataReader.ReadInt(8057), EmbeddedDataReader.ReadInt(8061));
            addStepBtn.TabIndex = EmbeddedDataReader.ReadInt(8065);
            addStepBtn.Text = EncodedStringTable.ReadString(14280);
            addStepBtn.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(8069);
            addStepBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8073) != 0;
            addStepBtn.Click += new EventHandler(addStepBtn_Click);
            // 
            // stepAliasLbl
            // 
            stepAliasLbl.Location = new Point(EmbeddedDataReader.ReadInt(8077), EmbeddedDataReader.ReadInt(8081));
            stepAliasLbl.Name = EncodedStringTable.ReadString(7921);
            stepAliasLbl.Size = new Size(EmbeddedDataReader.ReadInt(8085), EmbeddedDataReader.ReadInt(8089));
            stepAliasLbl.TabIndex = EmbeddedDataReader.ReadInt(8093);
            stepAliasLbl.Text = EncodedStringTable.ReadString(18419);
            // 
            // stepAliasTxtBox
            // 
            stepAliasTxtBox.Location = new Point(EmbeddedDataReader.ReadInt(8097), EmbeddedDataReader.ReadInt(8101));
            stepAliasTxtBox.MaxLength = EmbeddedDataReader.ReadInt(8105);
            stepAliasTxtBox.Name = EncodedStringTable.ReadString(18494);
            stepAliasTxtBox.Size = new Size(EmbeddedDataReader.ReadInt(8109), EmbeddedDataReader.ReadInt(8113));
            stepAliasTxtBox.TabIndex = EmbeddedDataReader.ReadInt(8117);
            // 
            // deleteStepBtn
            // 
            deleteStepBtn.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(8121);
            deleteStepBtn.Image = ImageResources.Erase;
            deleteStepBtn.Location = new Point(EmbeddedDataReader.ReadInt(8125), EmbeddedDataReader.ReadInt(8129));
            deleteStepBtn.Name = EncodedStringTable.ReadString(18525);
            deleteStepBtn.Size = new Size(EmbeddedDataReader.ReadInt(8133), EmbeddedDataReader.ReadInt(8137));
            deleteStepBtn.TabIndex = EmbeddedDataReader.ReadInt(8141);
            deleteStepBtn.Text = EncodedStringTable.ReadString(18562);
            deleteStepBtn.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(8145);
            deleteStepBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8149) != 0;
            deleteStepBtn.Click += new EventHandler(deleteStepBtn_Click);
            // 
            // cancelBtn
            // 
            cancelBtn.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(8153);
            cancelBtn.Image = ImageResources.Image168;
            cancelBtn.Location = new Point(EmbeddedDataReader.ReadInt(8157), EmbeddedDataReader.ReadInt(8161));
            cancelBtn.Margin = new Padding(EmbeddedDataReader.ReadInt(8165));
            cancelBtn.Name = EncodedStringTable.ReadString(9188);
            cancelBtn.Size = new Size(EmbeddedDataReader.ReadInt(8169), EmbeddedDataReader.ReadInt(8173));
            cancelBtn.TabIndex = EmbeddedDataReader.ReadInt(8177);
            cancelBtn.Text = EncodedStringTable.ReadString(9205);
            cancelBtn.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(8181);
            cancelBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8185) != 0;
            cancelBtn.Click += new EventHandler(cancelBtn_Click);
            // 
            // clearTableBtn
            // 
            clearTableBtn.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(8189);
            clearTableBtn.Image = ImageResources.Erase;
            clearTableBtn.Location = new Point(EmbeddedDataReader.ReadInt(8193), EmbeddedDataReader.ReadInt(8197));
            clearTableBtn.Name = EncodedStringTable.ReadString(18585);
            clearTableBtn.Size = new Size(EmbeddedDataReader.ReadInt(8201), EmbeddedDataReader.ReadInt(8205));
            clearTableBtn.TabIndex = EmbeddedDataReader.ReadInt(8209);
            clearTableBtn.Text = EncodedStringTable.ReadString(18616);
            clearTableBtn.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(8213);
            clearTableBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8217) != 0;
            clearTableBtn.Click += new EventHandler(clearTableBtn_Click);
            // 
            // useCentimetersRadioBtn
            // 
            useCentimetersRadioBtn.AutoSize = EmbeddedDataReader.ReadInt(8221) != 0;
            useCentimetersRadioBtn.Checked = EmbeddedDataReader.ReadInt(8225) != 0;
            useCentimetersRadioBtn.Location = new Point(EmbeddedDataReader.ReadInt(8229), EmbeddedDataReader.ReadInt(8233));
            useCentimetersRadioBtn.Name = EncodedStringTable.ReadString(14629);
            useCentimetersRadioBtn.Size = new Size(EmbeddedDataReader.ReadInt(8237), EmbeddedDataReader.ReadInt(8241));
            useCentimetersRadioBtn.TabIndex = EmbeddedDataReader.ReadInt(8245);
            useCentimetersRadioBtn.TabStop = EmbeddedDataReader.ReadInt(8249) != 0;
            useCentimetersRadioBtn.Text = EncodedStringTable.ReadString(18661);
            useCentimetersRadioBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8253) != 0;
            useCentimetersRadioBtn.CheckedChanged += new EventHandler(useCentimetersRadioBtn_CheckedChanged);
            // 
            // useInchesRadioBtn
            // 
            useInchesRadioBtn.AutoSize = EmbeddedDataReader.ReadInt(8257) != 0;
            useInchesRadioBtn.Location = new Point(EmbeddedDataReader.ReadInt(8261), EmbeddedDataReader.ReadInt(8265));
            useInchesRadioBtn.Name = EncodedStringTable.ReadString(14606);
            useInchesRadioBtn.Size = new Size(EmbeddedDataReader.ReadInt(8269), EmbeddedDataReader.ReadInt(8273));
            useInchesRadioBtn.TabIndex = EmbeddedDataReader.ReadInt(8277);
            useInchesRadioBtn.Text = EncodedStringTable.ReadString(18686);
            useInchesRadioBtn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(8281) != 0;
            useInchesRadioBtn.CheckedChanged += new EventHandler(useInchesRadioBtn_CheckedChanged);
            // 
            // factorUnitLbl
            // 
            factorUnitLbl.AutoSize = EmbeddedDataReader.ReadInt(8285) != 0;
            factorUnitLbl.Location = new Point(EmbeddedDataReader.ReadInt(8289), EmbeddedDataReader.ReadInt(8293));
            factorUnitLbl.Name = EncodedStringTable.ReadString(18703);
            factorUnitLbl.Size = new Size(EmbeddedDataReader.ReadInt(8297), EmbeddedDataReader.ReadInt(8301));
            factorUnitLbl.TabIndex = EmbeddedDataReader.ReadInt(8305);
            factorUnitLbl.Text = EncodedStringTable.ReadString(3782);
            // 
            // FrmMeasurementSteps
            // 
            AutoScaleDimensions = new SizeF(EmbeddedDataReader.ReadFloat(8309), EmbeddedDataReader.ReadFloat(8313));
            AutoScaleMode = (AutoScaleMode)EmbeddedDataReader.ReadInt(8317);
            ClientSize = new Size(EmbeddedDataReader.ReadInt(8321), EmbeddedDataReader.ReadInt(8325));
            Controls.Add(useInchesRadioBtn);
            Controls.Add(useCentimetersRadioBtn);
            Controls.Add(clearTableBtn);
            Controls.Add(deleteStepBtn);
            Controls.Add(scaleGroupBox);
            Controls.Add(stepGroupBox);
            Controls.Add(cvtTableGridView);
            Controls.Add(cancelBtn);
            Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(8329), (FontStyle)EmbeddedDataReader.ReadInt(8333), (GraphicsUnit)EmbeddedDataReader.ReadInt(8337), (byte)EmbeddedDataReader.ReadInt(8341));
            FormBorderStyle = (FormBorderStyle)EmbeddedDataReader.ReadInt(8345);
            Margin = new Padding(EmbeddedDataReader.ReadInt(8349));
            MaximizeBox = EmbeddedDataReader.ReadInt(8353) != 0;
            MinimizeBox = EmbeddedDataReader.ReadInt(8357) != 0;
            Name = EncodedStringTable.ReadString(18746);
            Text = EncodedStringTable.ReadString(18785);
            Load += new EventHandler(FrmMeasurementSteps_Load);
            ((ISupportInitialize)cvtTableGridView).EndInit();
            scaleGroupBox.ResumeLayout(EmbeddedDataReader.ReadInt(8361) != 0);
            scaleGroupBox.PerformLayout();
            stepGroupBox.ResumeLayout(EmbeddedDataReader.ReadInt(8365) != 0);
            stepGroupBox.PerformLayout();
            ResumeLayout(EmbeddedDataReader.ReadInt(8369) != 0);
            PerformLayout();
        }
    }
}
