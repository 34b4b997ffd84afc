/*
 * Lists records from a SQL Server Compact database in a grid and lets the user add, edit and
 * remove them through an entry panel. On load the combo box is filled with numbers read from the
 * database, the grid columns are set up and DisplayData fills the grid; each write path then calls
 * DisplayData again. BtnModify_Click works in two phases: the first click copies the selected
 * record into the inputs, stores its key in guid and changes the btnModify and btnExit captions,
 * and the second click validates with Check, writes, then calls BtnExit_Click to restore the
 * captions. The current mode lives only in those captions, which BtnExit_Click and BtnModify_Click
 * compare against EncodedStringTable strings. Every SQL command is built by joining table strings
 * with input values passed through EscapeSql, and runs on the shared SettingsBinder.SqlConnection,
 * which this form never opens or closes.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using App;

namespace Demo
{
    public class FrmDUTManagement : Form
    {
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its caption doubles as the edit-mode flag: BtnExit_Click cancels an edit when the
        /// caption matches the edit string and closes the form otherwise.
        /// </summary>
        private Button btnExit;
        /// <summary>
        /// Grid rebuilt by DisplayData; the Delete and Modify handlers take the record key from a
        /// cell of its first selected row.
        /// </summary>
        private DataGridView dgv;
        private Button btnDelete;
        private Button btnModify;
        private Button btnAdd;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        /// <summary>
        /// The first item is a placeholder string that Check rejects, followed by one formatted
        /// number per database row.
        /// </summary>
        private ComboBox cmbWeight;
        private TextBox txtRemark;
        private TextBox txtName;
        private RadioButton rdoOut;
        private RadioButton rdoIn;
        private TextBox txtModel;
        private Label label6;
        private TextBox txtSpec;
        private Label label7;
        private Label lblUnit1;
        private GroupBox groupBox2;
        private RadioButton rdoUnitB;
        private RadioButton rdoUnitA;
        private TextBox txtWeight;
        private Label lblWeightUnit;
        private Label label8;
        private Label lblUnit2;
        private TextBox txtLength;
        private Label label9;
        private TextBox txtWidth;
        private Label lblUnit3;

        /// <summary>
        /// Key of the record being edited, or "" when no edit is in progress; the first Modify
        /// click sets it and the update clears it, while cancelling through BtnExit_Click leaves it
        /// until the next first click overwrites it.
        /// </summary>
        private string guid = "";

        /// <summary>
        /// Only builds the controls; all database work waits for the Load handler that
        /// InitializeComponent wires up.
        /// </summary>
        public FrmDUTManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// a'b becomes a''b; null is returned unchanged, and string.Concat then treats it as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Shared by the Exit button and the end of a successful update, so it must leave the form
        /// in browse mode whenever the edit caption is showing.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // The caption compared here is the one BtnModify_Click sets when an edit begins, so a
            // match means an edit is open.
            if (btnExit.Text == EncodedStringTable.ReadString(12103))
            {
                // Resetting to the placeholder means a cleared form fails Check until a real value
                // is picked; the radio buttons are left as they are.
                cmbWeight.Text = EncodedStringTable.ReadString(12116);
                txtWeight.Clear();
                txtModel.Clear();
                txtName.Clear();
                txtSpec.Clear();
                txtRemark.Clear();
                txtLength.Clear();
                txtWidth.Clear();
                // These undo the enabled states set by BtnModify_Click when the edit began.
                btnAdd.Enabled = EmbeddedDataReader.ReadInt(4697) != 0;
                btnDelete.Enabled = EmbeddedDataReader.ReadInt(4701) != 0;
                // Both captions return to the values InitializeComponent gives them, which takes
                // BtnModify_Click back to its first phase.
                btnModify.Text = EncodedStringTable.ReadString(6993);
                btnExit.Text = EncodedStringTable.ReadString(9205);
            }
            else
            {
                Close();
            }
        }
        //加载界面

        private void FrmDUTManagement_Load(object sender, EventArgs e)
        {
            // Columns must exist before DisplayData, because DisplayData addresses cells by column
            // index and adds rows as value arrays that follow this column layout.
            LoadCapacities();
            dgv.ColumnCount = EmbeddedDataReader.ReadInt(4705);
            dgv.RowHeadersWidth = EmbeddedDataReader.ReadInt(4709);
            dgv.Columns[EmbeddedDataReader.ReadInt(4713)].Name = EncodedStringTable.ReadString(12143);
            dgv.Columns[EmbeddedDataReader.ReadInt(4717)].Width = EmbeddedDataReader.ReadInt(4721);
            // Visibility of this column comes from an embedded flag rather than a literal.
            dgv.Columns[EmbeddedDataReader.ReadInt(4725)].Visible = EmbeddedDataReader.ReadInt(4729) != 0;
            dgv.Columns[EmbeddedDataReader.ReadInt(4733)].Name = EncodedStringTable.ReadString(12158);
            dgv.Columns[EmbeddedDataReader.ReadInt(4737)].Width = EmbeddedDataReader.ReadInt(4741);
            // Names reuse the strings that caption label2, label4 and label3, so grid and entry
            // panel share their wording.
            dgv.Columns[EmbeddedDataReader.ReadInt(4745)].Name = EncodedStringTable.ReadString(12177);
            dgv.Columns[EmbeddedDataReader.ReadInt(4749)].Width = EmbeddedDataReader.ReadInt(4753);
            dgv.Columns[EmbeddedDataReader.ReadInt(4757)].Name = EncodedStringTable.ReadString(12190);
            dgv.Columns[EmbeddedDataReader.ReadInt(4761)].Width = EmbeddedDataReader.ReadInt(4765);
            dgv.Columns[EmbeddedDataReader.ReadInt(4769)].Name = EncodedStringTable.ReadString(12199);
            dgv.Columns[EmbeddedDataReader.ReadInt(4773)].Width = EmbeddedDataReader.ReadInt(4777);
            dgv.Columns[EmbeddedDataReader.ReadInt(4781)].Name = EncodedStringTable.ReadString(11413);
            dgv.Columns[EmbeddedDataReader.ReadInt(4785)].Width = EmbeddedDataReader.ReadInt(4789);
            DisplayData();
        }

        /// <summary>
        /// The placeholder is added first so it stays item zero; each row then contributes one
        /// double column, formatted with the same format string BtnModify_Click uses, so an edited
        /// value can match an item's text.
        /// </summary>
        private void LoadCapacities()
        {
            cmbWeight.Items.Clear();
            cmbWeight.Items.Add(EncodedStringTable.ReadString(12116));
            SqlCeCommand cmd = new SqlCeCommand(EncodedStringTable.ReadString(12212), SettingsBinder.SqlConnection);
            SqlCeDataReader rdr = cmd.ExecuteReader();
            cmd.Dispose();
            while (rdr.Read())
            {
                cmbWeight.Items.Add(rdr.GetDouble(EmbeddedDataReader.ReadInt(4793)).ToString(EncodedStringTable.ReadString(12358)));
            }
            rdr.Close();
            cmbWeight.Text = EncodedStringTable.ReadString(12116);
        }

        /// <summary>
        /// Setting RowCount trims or pads the grid to a fixed size, so repeated calls replace the
        /// earlier listing instead of appending to it. One kept cell gets an empty string rather
        /// than null, and the loop then adds one row per record.
        /// </summary>
        private void DisplayData()
        {
            dgv.RowCount = EmbeddedDataReader.ReadInt(4797);
            dgv.Rows[EmbeddedDataReader.ReadInt(4801)].Cells[EmbeddedDataReader.ReadInt(4805)].Value = "";
            SqlCeCommand cmd = new SqlCeCommand(EncodedStringTable.ReadString(12367), SettingsBinder.SqlConnection);
            SqlCeDataReader rdr = cmd.ExecuteReader();
            cmd.Dispose();
            // The sequence number's start and step both come from the embedded table and are
            // written into each new row's header cell.
            int iSeq = EmbeddedDataReader.ReadInt(4809);
            while (rdr.Read())
            {
                string inOut;
                // The two compared codes yield the same texts as the rdoIn and rdoOut captions;
                // any other code gives a third string.
                if (rdr.GetInt16(EmbeddedDataReader.ReadInt(4813)) == EmbeddedDataReader.ReadInt(4817))
                {
                    inOut = EncodedStringTable.ReadString(2324);
                }
                else if (rdr.GetInt16(EmbeddedDataReader.ReadInt(4821)) == EmbeddedDataReader.ReadInt(4825))
                {
                    inOut = EncodedStringTable.ReadString(2333);
                }
                else
                {
                    inOut = EncodedStringTable.ReadString(2344);
                }

                string remark;
                // Nullable text columns become "" so the row array holds no nulls; the columns
                // read below without an IsDBNull check must never be null in the data, since
                // GetString fails on DBNull.
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(4829)))
                {
                    remark = "";
                }
                else
                {
                    remark = rdr.GetString(EmbeddedDataReader.ReadInt(4833));
                }
                string description;
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(4837)))
                {
                    description = "";
                }
                else
                {
                    description = rdr.GetString(EmbeddedDataReader.ReadInt(4841));
                }
                string unit;
                // The suffix is appended right after the formatted number with no separator, e.g.
                // a stored 2.5 becomes its formatted text followed by the chosen suffix.
                if (rdr.GetInt16(EmbeddedDataReader.ReadInt(4845)) == EmbeddedDataReader.ReadInt(4849))
                {
                    unit = EncodedStringTable.ReadString(12474);
                }
                else
                {
                    unit = EncodedStringTable.ReadString(12483);
                }

                // Array length and slot positions come from the embedded table and must match the
                // column order set up in the Load handler.
                string[] orderInfo = new string[EmbeddedDataReader.ReadInt(4853)];
                orderInfo[EmbeddedDataReader.ReadInt(4857)] = rdr.GetString(EmbeddedDataReader.ReadInt(4861));
                orderInfo[EmbeddedDataReader.ReadInt(4865)] = inOut;
                orderInfo[EmbeddedDataReader.ReadInt(4869)] = string.Concat(rdr.GetDouble(EmbeddedDataReader.ReadInt(4873)).ToString(EncodedStringTable.ReadString(12490)), unit);
                orderInfo[EmbeddedDataReader.ReadInt(4877)] = remark;
                orderInfo[EmbeddedDataReader.ReadInt(4881)] = rdr.GetString(EmbeddedDataReader.ReadInt(4885));
                orderInfo[EmbeddedDataReader.ReadInt(4889)] = description;
                dgv.Rows.Add(orderInfo);
                // Indexing from the end of the row collection reaches the row just added, whatever
                // rows were kept by the RowCount reset.
                dgv.Rows[dgv.Rows.Count - EmbeddedDataReader.ReadInt(4893)].HeaderCell.Value = iSeq.ToString();
                iSeq += EmbeddedDataReader.ReadInt(4897);
            }
            rdr.Close();
        }
        //删除

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row, since SelectedRows is indexed without a count
            // check.
            int index = dgv.SelectedRows[EmbeddedDataReader.ReadInt(4901)].Index;
            string sValue = dgv.Rows[index].Cells[EmbeddedDataReader.ReadInt(4905)].Value.ToString();
            // An empty key cell, such as the one DisplayData blanks, makes the click do nothing.
            if (sValue == "")
            {
                return;
            }

            // The dialog result is cast to int and compared with an embedded value; a match ends
            // the handler before any command runs.
            if ((int)MessageBox.Show(EncodedStringTable.ReadString(12497), EncodedStringTable.ReadString(12604), (MessageBoxButtons)EmbeddedDataReader.ReadInt(4909), (MessageBoxIcon)EmbeddedDataReader.ReadInt(4913)) == EmbeddedDataReader.ReadInt(4917))
            {
                return;
            }
            // Three commands with the same escaped key and the same closing string run in turn
            // with no transaction, so if a later one throws, the earlier ones have already taken
            // effect.
            SqlCeCommand cmd2 = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4534), EscapeSql(sValue), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            cmd2.ExecuteNonQuery();
            cmd2.Dispose();
            SqlCeCommand cmd3 = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(12633), EscapeSql(sValue), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            cmd3.ExecuteNonQuery();
            cmd3.Dispose();
            SqlCeCommand cmd4 = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(12722), EscapeSql(sValue), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            cmd4.ExecuteNonQuery();
            cmd4.Dispose();

            DisplayData();
        }

        /// <summary>
        /// The phase is chosen by comparing the button caption with the string that the first phase
        /// assigns.
        /// </summary>
        private void BtnModify_Click(object sender, EventArgs e)
        {
            string unit;
            string inOut;
            if (EncodedStringTable.ReadString(7002) == btnModify.Text)
            {
                if (Check() == false)
                {
                    return;
                }
                // The unit and in/out values use the same table strings as BtnAdd_Click; when
                // neither in nor out is checked a third string is used, so both handlers must be
                // changed together.
                if (rdoUnitA.Checked)
                {
                    unit = EncodedStringTable.ReadString(12809);
                }
                else
                {
                    unit = EncodedStringTable.ReadString(12812);
                }
                if (rdoIn.Checked)
                {
                    inOut = EncodedStringTable.ReadString(12809);
                }
                else if (rdoOut.Checked)
                {
                    inOut = EncodedStringTable.ReadString(12812);
                }
                else
                {
                    inOut = EncodedStringTable.ReadString(1624);
                }

                // Table fragments and values alternate in one array that string.Concat joins; the
                // key in guid comes last, before the same closing string the delete and select
                // commands use. The remark alone goes through SettingsBinder.InterleaveSeparator
                // rather than EscapeSql.
                string[] sql = new string[EmbeddedDataReader.ReadInt(4921)];
                sql[EmbeddedDataReader.ReadInt(4925)] = EncodedStringTable.ReadString(12815);
                sql[EmbeddedDataReader.ReadInt(4929)] = inOut;
                sql[EmbeddedDataReader.ReadInt(4933)] = EncodedStringTable.ReadString(12890);
                sql[EmbeddedDataReader.ReadInt(4937)] = EscapeSql(cmbWeight.Text);
                sql[EmbeddedDataReader.ReadInt(4941)] = EncodedStringTable.ReadString(12913);
                sql[EmbeddedDataReader.ReadInt(4945)] = EscapeSql(txtModel.Text);
                sql[EmbeddedDataReader.ReadInt(4949)] = EncodedStringTable.ReadString(12934);
                sql[EmbeddedDataReader.ReadInt(4953)] = EscapeSql(txtName.Text);
                sql[EmbeddedDataReader.ReadInt(4957)] = EncodedStringTable.ReadString(12973);
                sql[EmbeddedDataReader.ReadInt(4961)] = SettingsBinder.InterleaveSeparator(txtRemark.Text);
                sql[EmbeddedDataReader.ReadInt(4965)] = EncodedStringTable.ReadString(13010);
                sql[EmbeddedDataReader.ReadInt(4969)] = EscapeSql(txtWeight.Text);
                sql[EmbeddedDataReader.ReadInt(4973)] = EncodedStringTable.ReadString(13043);
                sql[EmbeddedDataReader.ReadInt(4977)] = EscapeSql(txtSpec.Text);
                sql[EmbeddedDataReader.ReadInt(4981)] = EncodedStringTable.ReadString(13072);
                sql[EmbeddedDataReader.ReadInt(4985)] = unit;
                sql[EmbeddedDataReader.ReadInt(4989)] = EncodedStringTable.ReadString(13101);
                sql[EmbeddedDataReader.ReadInt(4993)] = EscapeSql(txtLength.Text);
                sql[EmbeddedDataReader.ReadInt(4997)] = EncodedStringTable.ReadString(13140);
                sql[EmbeddedDataReader.ReadInt(5001)] = EscapeSql(txtWidth.Text);
                sql[EmbeddedDataReader.ReadInt(5005)] = EncodedStringTable.ReadString(13179);
                sql[EmbeddedDataReader.ReadInt(5009)] = EscapeSql(guid);
                sql[EmbeddedDataReader.ReadInt(5013)] = EncodedStringTable.ReadString(1339);
                SqlCeCommand cmd = new SqlCeCommand(string.Concat(sql), SettingsBinder.SqlConnection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                // guid is cleared before the refresh; BtnExit_Click then still sees the edit
                // caption, so it clears the inputs and restores the buttons.
                guid = "";
                DisplayData();
                BtnExit_Click(sender, e);
                return;
            }

            // First phase: a row whose key cell is empty leaves the form in browse mode.
            int index = dgv.SelectedRows[EmbeddedDataReader.ReadInt(5017)].Index;
            guid = dgv.Rows[index].Cells[EmbeddedDataReader.ReadInt(5021)].Value.ToString();
            if (guid == "")
            {
                return;
            }

            // Only the first returned row is used; if nothing matches, the captions stay unchanged
            // and the form remains in browse mode.
            SqlCeCommand selectCmd = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(2233), EscapeSql(guid), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            SqlCeDataReader rdr = selectCmd.ExecuteReader();
            selectCmd.Dispose();
            if (rdr.Read())
            {
                // A code that matches neither value leaves both in/out radios as they were.
                if (rdr.GetInt16(EmbeddedDataReader.ReadInt(5025)) == EmbeddedDataReader.ReadInt(5029))
                {
                    rdoIn.Checked = EmbeddedDataReader.ReadInt(5033) != 0;
                }
                else if (rdr.GetInt16(EmbeddedDataReader.ReadInt(5037)) == EmbeddedDataReader.ReadInt(5041))
                {
                    rdoOut.Checked = EmbeddedDataReader.ReadInt(5045) != 0;
                }
                cmbWeight.Text = rdr.GetDouble(EmbeddedDataReader.ReadInt(5049)).ToString(EncodedStringTable.ReadString(12358));
                // Weight, length and width share one format string; a null length or width shows
                // that same table string as its text.
                txtWeight.Text = rdr.GetDouble(EmbeddedDataReader.ReadInt(5053)).ToString(EncodedStringTable.ReadString(5304));
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5057)))
                {
                    txtModel.Clear();
                }
                else
                {
                    txtModel.Text = rdr.GetString(EmbeddedDataReader.ReadInt(5061));
                }
                txtName.Text = rdr.GetString(EmbeddedDataReader.ReadInt(5065));
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5069)))
                {
                    txtSpec.Clear();
                }
                else
                {
                    txtSpec.Text = rdr.GetString(EmbeddedDataReader.ReadInt(5073));
                }
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5077)))
                {
                    txtRemark.Clear();
                }
                else
                {
                    txtRemark.Text = rdr.GetString(EmbeddedDataReader.ReadInt(5081));
                }
                // A null unit column is treated like the first code; these assignments fire the
                // CheckedChanged handlers when the state changes, so the unit labels follow.
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5085)))
                {
                    rdoUnitA.Checked = EmbeddedDataReader.ReadInt(5089) != 0;
                }
                else if (rdr.GetInt16(EmbeddedDataReader.ReadInt(5093)) == EmbeddedDataReader.ReadInt(5097))
                {
                    rdoUnitA.Checked = EmbeddedDataReader.ReadInt(5101) != 0;
                }
                else
                {
                    rdoUnitB.Checked = EmbeddedDataReader.ReadInt(5105) != 0;
                }

                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5109)))
                {
                    txtLength.Text = EncodedStringTable.ReadString(5304);
                }
                else
                {
                    txtLength.Text = rdr.GetDouble(EmbeddedDataReader.ReadInt(5113)).ToString(EncodedStringTable.ReadString(5304));
                }
                if (rdr.IsDBNull(EmbeddedDataReader.ReadInt(5117)))
                {
                    txtWidth.Text = EncodedStringTable.ReadString(5304);
                }
                else
                {
                    txtWidth.Text = rdr.GetDouble(EmbeddedDataReader.ReadInt(5121)).ToString(EncodedStringTable.ReadString(5304));
                }

                // These captions put the form in edit mode; BtnExit_Click and the next Modify
                // click detect it from them.
                btnModify.Text = EncodedStringTable.ReadString(7002);
                btnExit.Text = EncodedStringTable.ReadString(12103);
                btnAdd.Enabled = EmbeddedDataReader.ReadInt(5125) != 0;
                btnDelete.Enabled = EmbeddedDataReader.ReadInt(5129) != 0;
            }
            rdr.Close();
        }

        /// <summary>
        /// Validates first, then inserts one record under a fresh key from
        /// SettingsBinder.GenerateUniqueId and refreshes the grid; nothing is written when Check
        /// fails.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (Check() == false)
            {
                return;
            }
            string newId;
            string inOut;
            string type;
            string unit;
            if (rdoUnitA.Checked)
            {
                unit = EncodedStringTable.ReadString(12809);
            }
            else
            {
                unit = EncodedStringTable.ReadString(12812);
            }
            newId = SettingsBinder.GenerateUniqueId();
            if (rdoIn.Checked)
            {
                inOut = EncodedStringTable.ReadString(12809);
            }
            else if (rdoOut.Checked)
            {
                inOut = EncodedStringTable.ReadString(12812);
            }
            else
            {
                inOut = EncodedStringTable.ReadString(1624);
            }
            type = cmbWeight.Text;
            string model = txtModel.Text.Trim();
            string name = txtName.Text.Trim();
            string remark;
            // A blank remark inserts a fixed table string as is; other text is wrapped on both
            // sides in the closing string used by the key-based commands.
            if (txtRemark.Text.Trim() == "")
            {
                remark = EncodedStringTable.ReadString(1667);
            }
            else
            {
                remark = string.Concat(EncodedStringTable.ReadString(1339), SettingsBinder.InterleaveSeparator(txtRemark.Text), EncodedStringTable.ReadString(1339));
            }

            string[] sql = new string[EmbeddedDataReader.ReadInt(5133)];
            sql[EmbeddedDataReader.ReadInt(5137)] = EncodedStringTable.ReadString(13214);
            sql[EmbeddedDataReader.ReadInt(5141)] = newId;
            sql[EmbeddedDataReader.ReadInt(5145)] = EncodedStringTable.ReadString(4907);
            sql[EmbeddedDataReader.ReadInt(5149)] = inOut;
            sql[EmbeddedDataReader.ReadInt(5153)] = EncodedStringTable.ReadString(2374);
            sql[EmbeddedDataReader.ReadInt(5157)] = EscapeSql(type);
            sql[EmbeddedDataReader.ReadInt(5161)] = EncodedStringTable.ReadString(5926);
            sql[EmbeddedDataReader.ReadInt(5165)] = EscapeSql(model);
            sql[EmbeddedDataReader.ReadInt(5169)] = EncodedStringTable.ReadString(5933);
            sql[EmbeddedDataReader.ReadInt(5173)] = EscapeSql(name);
            sql[EmbeddedDataReader.ReadInt(5177)] = EncodedStringTable.ReadString(4907);
            sql[EmbeddedDataReader.ReadInt(5181)] = remark;
            sql[EmbeddedDataReader.ReadInt(5185)] = EncodedStringTable.ReadString(5926);
            // The local current time, formatted with a table format string, is stored with the new
            // record.
            sql[EmbeddedDataReader.ReadInt(5189)] = DateTime.Now.ToString(EncodedStringTable.ReadString(5696));
            sql[EmbeddedDataReader.ReadInt(5193)] = EncodedStringTable.ReadString(13285);
            sql[EmbeddedDataReader.ReadInt(5197)] = EscapeSql(txtWeight.Text);
            sql[EmbeddedDataReader.ReadInt(5201)] = EncodedStringTable.ReadString(5926);
            sql[EmbeddedDataReader.ReadInt(5205)] = EscapeSql(txtSpec.Text);
            sql[EmbeddedDataReader.ReadInt(5209)] = EncodedStringTable.ReadString(4907);
            sql[EmbeddedDataReader.ReadInt(5213)] = unit;
            sql[EmbeddedDataReader.ReadInt(5217)] = EncodedStringTable.ReadString(2119);
            sql[EmbeddedDataReader.ReadInt(5221)] = EscapeSql(txtLength.Text);
            sql[EmbeddedDataReader.ReadInt(5225)] = EncodedStringTable.ReadString(2374);
            sql[EmbeddedDataReader.ReadInt(5229)] = EscapeSql(txtWidth.Text);
            sql[EmbeddedDataReader.ReadInt(5233)] = EncodedStringTable.ReadString(1345);
            SqlCeCommand cmd = new SqlCeCommand(string.Concat(sql), SettingsBinder.SqlConnection);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            // Only the text inputs are reset; the unit and in/out radios keep their choice for the
            // next entry.
            cmbWeight.Text = EncodedStringTable.ReadString(12116);
            txtWeight.Clear();
            txtModel.Clear();
            txtName.Clear();
            txtSpec.Clear();
            txtRemark.Clear();
            txtLength.Clear();
            txtWidth.Clear();
            DisplayData();
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and returns an embedded
        /// flag; callers stop on false. Model, spec and remark are not checked, and weight has no
        /// range limit.
        /// </summary>
        private bool Check()
        {
            if (cmbWeight.Text == EncodedStringTable.ReadString(12116) || cmbWeight.Text == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(13304));
                return EmbeddedDataReader.ReadInt(5237) != 0;
            }
            // Unlike the fields below, weight is not trimmed here; text that is only spaces passes
            // this test but fails TryParse.
            if (txtWeight.Text == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(13381));
                return EmbeddedDataReader.ReadInt(5241) != 0;
            }
            double value;
            if (!double.TryParse(txtWeight.Text, out value))
            {
                MessageBox.Show(EncodedStringTable.ReadString(13468));
                return EmbeddedDataReader.ReadInt(5245) != 0;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(13553));
                return EmbeddedDataReader.ReadInt(5249) != 0;
            }
            if (txtLength.Text.Trim() == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(13654));
                return EmbeddedDataReader.ReadInt(5253) != 0;
            }
            if (!double.TryParse(txtLength.Text, out value))
            {
                MessageBox.Show(EncodedStringTable.ReadString(13769));
                return EmbeddedDataReader.ReadInt(5257) != 0;
            }
            if (txtWidth.Text.Trim() == "")
            {
                MessageBox.Show(EncodedStringTable.ReadString(13880));
                return EmbeddedDataReader.ReadInt(5261) != 0;
            }
            if (!double.TryParse(txtWidth.Text, out value))
            {
                MessageBox.Show(EncodedStringTable.ReadString(13995));
                return EmbeddedDataReader.ReadInt(5265) != 0;
            }
            if (Convert.ToDouble(txtWidth.Text) >= Convert.ToDouble(txtLength.Text))
            {
                MessageBox.Show(EncodedStringTable.ReadString(14106));
                return EmbeddedDataReader.ReadInt(5269) != 0;
            }
            return EmbeddedDataReader.ReadInt(5273) != 0;
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so only the newly checked button updates
        /// the labels; the dimension labels get the same string as this button's caption.
        /// </summary>
        private void RdoUnitA_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoUnitA.Checked)
            {
                lblWeightUnit.Text = EncodedStringTable.ReadString(2359);
                lblUnit1.Text = EncodedStringTable.ReadString(14238);
                lblUnit2.Text = EncodedStringTable.ReadString(14238);
                lblUnit3.Text = EncodedStringTable.ReadString(14238);
            }
        }

        /// <summary>
        /// Mirror of the handler above; the three dimension labels take rdoUnitB's caption string.
        /// </summary>
        private void RdoUnitB_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoUnitB.Checked)
            {
                lblWeightUnit.Text = EncodedStringTable.ReadString(2366);
                lblUnit1.Text = EncodedStringTable.ReadString(14243);
                lblUnit2.Text = EncodedStringTable.ReadString(14243);
                lblUnit3.Text = EncodedStringTable.ReadString(14243);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every layout value comes from the embedded tables; the label texts set here match the
        /// first unit button's state. Layout is suspended while controls are added, Click handlers
        /// go to the four buttons, CheckedChanged handlers only to the unit radios, and the Load
        /// handler is wired last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            dgv = new DataGridView();
            btnAdd = new Button();
            btnModify = new Button();
            btnDelete = new Button();
            btnExit = new Button();
            groupBox1 = new GroupBox();
            lblUnit3 = new Label();
            label9 = new Label();
            txtWidth = new TextBox();
            label8 = new Label();
            lblUnit2 = new Label();
            txtLength = new TextBox();
            lblWeightUnit = new Label();
            txtWeight = new TextBox();
            groupBox2 = new GroupBox();
            rdoUnitB = new RadioButton();
            rdoUnitA = new RadioButton();
            lblUnit1 = new Label();
            label7 = new Label();
            label6 = new Label();
            txtSpec = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            cmbWeight = new ComboBox();
            txtRemark = new TextBox();
            txtName = new TextBox();
            rdoOut = new RadioButton();
            rdoIn = new RadioButton();
            txtModel = new TextBox();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // dgv
            dgv.AllowUserToAddRows = EmbeddedDataReader.ReadInt(5277) != 0;
            dgv.AllowUserToDeleteRows = EmbeddedDataReader.ReadInt(5281) != 0;
            dgv.AllowUserToResizeRows = EmbeddedDataReader.ReadInt(5285) != 0;
            dgv.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)EmbeddedDataReader.ReadInt(5289);
            dgv.Location = new Point(EmbeddedDataReader.ReadInt(5293), EmbeddedDataReader.ReadInt(5297));
            dgv.Name = EncodedStringTable.ReadString(14252);
            dgv.ReadOnly = EmbeddedDataReader.ReadInt(5301) != 0;
            cellStyle.SelectionBackColor = Color.FromArgb(EmbeddedDataReader.ReadInt(5305), EmbeddedDataReader.ReadInt(5309), EmbeddedDataReader.ReadInt(5313));
            dgv.RowsDefaultCellStyle = cellStyle;
            dgv.SelectionMode = (DataGridViewSelectionMode)EmbeddedDataReader.ReadInt(5317);
            dgv.Size = new Size(EmbeddedDataReader.ReadInt(5321), EmbeddedDataReader.ReadInt(5325));
            dgv.TabIndex = EmbeddedDataReader.ReadInt(5329);
            // btnAdd
            btnAdd.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(5333);
            btnAdd.BackColor = SystemColors.Control;
            btnAdd.Image = ImageResources.Add;
            btnAdd.Location = new Point(EmbeddedDataReader.ReadInt(5337), EmbeddedDataReader.ReadInt(5341));
            btnAdd.Margin = new Padding(EmbeddedDataReader.ReadInt(5345));
            btnAdd.Name = EncodedStringTable.ReadString(14267);
            btnAdd.Size = new Size(EmbeddedDataReader.ReadInt(5349), EmbeddedDataReader.ReadInt(5353));
            btnAdd.TabIndex = EmbeddedDataReader.ReadInt(5357);
            btnAdd.Text = EncodedStringTable.ReadString(14280);
            btnAdd.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(5361);
            btnAdd.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5365) != 0;
            btnAdd.Click += new EventHandler(BtnAdd_Click);
            // btnModify
            btnModify.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(5369);
            btnModify.BackColor = SystemColors.Control;
            btnModify.Image = ImageResources.Modify;
            btnModify.Location = new Point(EmbeddedDataReader.ReadInt(5373), EmbeddedDataReader.ReadInt(5377));
            btnModify.Margin = new Padding(EmbeddedDataReader.ReadInt(5381));
            btnModify.Name = EncodedStringTable.ReadString(14287);
            btnModify.Size = new Size(EmbeddedDataReader.ReadInt(5385), EmbeddedDataReader.ReadInt(5389));
            btnModify.TabIndex = EmbeddedDataReader.ReadInt(5393);
            btnModify.Text = EncodedStringTable.ReadString(6993);
            btnModify.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(5397);
            btnModify.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5401) != 0;
            btnModify.Click += new EventHandler(BtnModify_Click);
            // btnDelete
            btnDelete.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(5405);
            btnDelete.BackColor = SystemColors.Control;
            btnDelete.Image = ImageResources.Erase;
            btnDelete.Location = new Point(EmbeddedDataReader.ReadInt(5409), EmbeddedDataReader.ReadInt(5413));
            btnDelete.Margin = new Padding(EmbeddedDataReader.ReadInt(5417));
            btnDelete.Name = EncodedStringTable.ReadString(14302);
            btnDelete.Size = new Size(EmbeddedDataReader.ReadInt(5421), EmbeddedDataReader.ReadInt(5425));
            btnDelete.TabIndex = EmbeddedDataReader.ReadInt(5429);
            btnDelete.Text = EncodedStringTable.ReadString(14321);
            btnDelete.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(5433);
            btnDelete.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5437) != 0;
            btnDelete.Click += new EventHandler(BtnDelete_Click);
            // btnExit
            btnExit.Anchor = (AnchorStyles)EmbeddedDataReader.ReadInt(5441);
            btnExit.BackColor = SystemColors.Control;
            btnExit.Image = ImageResources.Image168;
            btnExit.Location = new Point(EmbeddedDataReader.ReadInt(5445), EmbeddedDataReader.ReadInt(5449));
            btnExit.Margin = new Padding(EmbeddedDataReader.ReadInt(5453));
            btnExit.Name = EncodedStringTable.ReadString(9188);
            btnExit.Size = new Size(EmbeddedDataReader.ReadInt(5457), EmbeddedDataReader.ReadInt(5461));
            btnExit.TabIndex = EmbeddedDataReader.ReadInt(5465);
            btnExit.Text = EncodedStringTable.ReadString(9205);
            btnExit.TextImageRelation = (TextImageRelation)EmbeddedDataReader.ReadInt(5469);
            btnExit.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5473) != 0;
            btnExit.Click += new EventHandler(BtnExit_Click);
            // groupBox1
            groupBox1.BackColor = SystemColors.Control;
            groupBox1.Controls.Add(lblUnit3);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtWidth);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(lblUnit2);
            groupBox1.Controls.Add(txtLength);
            groupBox1.Controls.Add(lblWeightUnit);
            groupBox1.Controls.Add(txtWeight);
            groupBox1.Controls.Add(groupBox2);
            groupBox1.Controls.Add(lblUnit1);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txtSpec);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cmbWeight);
            groupBox1.Controls.Add(txtRemark);
            groupBox1.Controls.Add(txtName);
            groupBox1.Controls.Add(rdoOut);
            groupBox1.Controls.Add(rdoIn);
            groupBox1.Controls.Add(txtModel);
            groupBox1.Location = new Point(EmbeddedDataReader.ReadInt(5477), EmbeddedDataReader.ReadInt(5481));
            groupBox1.Name = EncodedStringTable.ReadString(10098);
            groupBox1.Size = new Size(EmbeddedDataReader.ReadInt(5485), EmbeddedDataReader.ReadInt(5489));
            groupBox1.TabIndex = EmbeddedDataReader.ReadInt(5493);
            groupBox1.TabStop = EmbeddedDataReader.ReadInt(5497) != 0;
            // lblUnit3
            lblUnit3.AutoSize = EmbeddedDataReader.ReadInt(5501) != 0;
            lblUnit3.Location = new Point(EmbeddedDataReader.ReadInt(5505), EmbeddedDataReader.ReadInt(5509));
            lblUnit3.Name = EncodedStringTable.ReadString(14334);
            lblUnit3.Size = new Size(EmbeddedDataReader.ReadInt(5513), EmbeddedDataReader.ReadInt(5517));
            lblUnit3.TabIndex = EmbeddedDataReader.ReadInt(5521);
            lblUnit3.Text = EncodedStringTable.ReadString(14238);
            // label9
            label9.AutoSize = EmbeddedDataReader.ReadInt(5525) != 0;
            label9.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(5529), (FontStyle)EmbeddedDataReader.ReadInt(5533), (GraphicsUnit)EmbeddedDataReader.ReadInt(5537), (byte)EmbeddedDataReader.ReadInt(5541));
            label9.Location = new Point(EmbeddedDataReader.ReadInt(5545), EmbeddedDataReader.ReadInt(5549));
            label9.Name = EncodedStringTable.ReadString(8233);
            label9.Size = new Size(EmbeddedDataReader.ReadInt(5553), EmbeddedDataReader.ReadInt(5557));
            label9.TabIndex = EmbeddedDataReader.ReadInt(5561);
            label9.Text = EncodedStringTable.ReadString(14377);
            // txtWidth
            txtWidth.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(5565);
            txtWidth.Location = new Point(EmbeddedDataReader.ReadInt(5569), EmbeddedDataReader.ReadInt(5573));
            txtWidth.MaxLength = EmbeddedDataReader.ReadInt(5577);
            txtWidth.Name = EncodedStringTable.ReadString(14408);
            txtWidth.Size = new Size(EmbeddedDataReader.ReadInt(5581), EmbeddedDataReader.ReadInt(5585));
            txtWidth.TabIndex = EmbeddedDataReader.ReadInt(5589);
            // label8
            label8.AutoSize = EmbeddedDataReader.ReadInt(5593) != 0;
            label8.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(5597), (FontStyle)EmbeddedDataReader.ReadInt(5601), (GraphicsUnit)EmbeddedDataReader.ReadInt(5605), (byte)EmbeddedDataReader.ReadInt(5609));
            label8.Location = new Point(EmbeddedDataReader.ReadInt(5613), EmbeddedDataReader.ReadInt(5617));
            label8.Name = EncodedStringTable.ReadString(8306);
            label8.Size = new Size(EmbeddedDataReader.ReadInt(5621), EmbeddedDataReader.ReadInt(5625));
            label8.TabIndex = EmbeddedDataReader.ReadInt(5629);
            label8.Text = EncodedStringTable.ReadString(14443);
            // lblUnit2
            lblUnit2.AutoSize = EmbeddedDataReader.ReadInt(5633) != 0;
            lblUnit2.Location = new Point(EmbeddedDataReader.ReadInt(5637), EmbeddedDataReader.ReadInt(5641));
            lblUnit2.Name = EncodedStringTable.ReadString(14474);
            lblUnit2.Size = new Size(EmbeddedDataReader.ReadInt(5645), EmbeddedDataReader.ReadInt(5649));
            lblUnit2.TabIndex = EmbeddedDataReader.ReadInt(5653);
            lblUnit2.Text = EncodedStringTable.ReadString(14238);
            // txtLength
            txtLength.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(5657);
            txtLength.Location = new Point(EmbeddedDataReader.ReadInt(5661), EmbeddedDataReader.ReadInt(5665));
            txtLength.MaxLength = EmbeddedDataReader.ReadInt(5669);
            txtLength.Name = EncodedStringTable.ReadString(14517);
            txtLength.Size = new Size(EmbeddedDataReader.ReadInt(5673), EmbeddedDataReader.ReadInt(5677));
            txtLength.TabIndex = EmbeddedDataReader.ReadInt(5681);
            // lblWeightUnit
            lblWeightUnit.AutoSize = EmbeddedDataReader.ReadInt(5685) != 0;
            lblWeightUnit.Location = new Point(EmbeddedDataReader.ReadInt(5689), EmbeddedDataReader.ReadInt(5693));
            lblWeightUnit.Name = EncodedStringTable.ReadString(14552);
            lblWeightUnit.Size = new Size(EmbeddedDataReader.ReadInt(5697), EmbeddedDataReader.ReadInt(5701));
            lblWeightUnit.TabIndex = EmbeddedDataReader.ReadInt(5705);
            lblWeightUnit.Text = EncodedStringTable.ReadString(2359);
            // txtWeight
            txtWeight.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(5709);
            txtWeight.Location = new Point(EmbeddedDataReader.ReadInt(5713), EmbeddedDataReader.ReadInt(5717));
            txtWeight.MaxLength = EmbeddedDataReader.ReadInt(5721);
            txtWeight.Name = EncodedStringTable.ReadString(14579);
            txtWeight.Size = new Size(EmbeddedDataReader.ReadInt(5725), EmbeddedDataReader.ReadInt(5729));
            txtWeight.TabIndex = EmbeddedDataReader.ReadInt(5733);
            // groupBox2
            groupBox2.Controls.Add(rdoUnitB);
            groupBox2.Controls.Add(rdoUnitA);
            groupBox2.Location = new Point(EmbeddedDataReader.ReadInt(5737), EmbeddedDataReader.ReadInt(5741));
            groupBox2.Name = EncodedStringTable.ReadString(10411);
            groupBox2.Size = new Size(EmbeddedDataReader.ReadInt(5745), EmbeddedDataReader.ReadInt(5749));
            groupBox2.TabIndex = EmbeddedDataReader.ReadInt(5753);
            groupBox2.TabStop = EmbeddedDataReader.ReadInt(5757) != 0;
            // rdoUnitB
            rdoUnitB.AutoSize = EmbeddedDataReader.ReadInt(5761) != 0;
            rdoUnitB.Location = new Point(EmbeddedDataReader.ReadInt(5765), EmbeddedDataReader.ReadInt(5769));
            rdoUnitB.Name = EncodedStringTable.ReadString(14606);
            rdoUnitB.Size = new Size(EmbeddedDataReader.ReadInt(5773), EmbeddedDataReader.ReadInt(5777));
            rdoUnitB.TabIndex = EmbeddedDataReader.ReadInt(5781);
            rdoUnitB.Text = EncodedStringTable.ReadString(14243);
            rdoUnitB.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5785) != 0;
            rdoUnitB.CheckedChanged += new EventHandler(RdoUnitB_CheckedChanged);
            // rdoUnitA
            rdoUnitA.AutoSize = EmbeddedDataReader.ReadInt(5789) != 0;
            rdoUnitA.Checked = EmbeddedDataReader.ReadInt(5793) != 0;
            rdoUnitA.Location = new Point(EmbeddedDataReader.ReadInt(5797), EmbeddedDataReader.ReadInt(5801));
            rdoUnitA.Name = EncodedStringTable.ReadString(14629);
            rdoUnitA.Size = new Size(EmbeddedDataReader.ReadInt(5805), EmbeddedDataReader.ReadInt(5809));
            rdoUnitA.TabIndex = EmbeddedDataReader.ReadInt(5813);
            rdoUnitA.TabStop = EmbeddedDataReader.ReadInt(5817) != 0;
            rdoUnitA.Text = EncodedStringTable.ReadString(14238);
            rdoUnitA.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(5821) != 0;
            rdoUnitA.CheckedChanged += new EventHandler(RdoUnitA_CheckedChanged);
            // lblUnit1
            lblUnit1.AutoSize = EmbeddedDataReader.ReadInt(5825) != 0;
            lblUnit1.Location = new Point(EmbeddedDataReader.ReadInt(5829), EmbeddedDataReader.ReadInt(5833));
            lblUnit1.Name = EncodedStringTable.ReadString(14648);
            lblUnit1.Size = new Size(EmbeddedDataReader.ReadInt(5837), EmbeddedDataReader.ReadInt(5841));
            lblUnit1.TabIndex = EmbeddedDataReader.ReadInt(5845);
            lblUnit1.Text = EncodedStringTable.ReadString(14238);
            // label7
            label7.AutoSize = EmbeddedDataReader.ReadInt(5849) != 0;
            label7.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(5853), (FontStyle)EmbeddedDataReader.ReadInt(5857), (GraphicsUnit)EmbeddedDataReader.ReadInt(5861), (byte)EmbeddedDataReader.ReadInt(5865));
            label7.Location = new Point(EmbeddedDataReader.ReadInt(5869), EmbeddedDataReader.ReadInt(5873));
            label7.Name = EncodedStringTable.ReadString(8083);
            label7.Size = new Size(EmbeddedDataReader.ReadInt(5877), EmbeddedDataReader.ReadInt(5881));
            label7.TabIndex = EmbeddedDataReader.ReadInt(5885);
            label7.Text = EncodedStringTable.ReadString(14683);
            // label6
            label6.AutoSize = EmbeddedDataReader.ReadInt(5889) != 0;
            label6.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(5893), (FontStyle)EmbeddedDataReader.ReadInt(5897), (GraphicsUnit)EmbeddedDataReader.ReadInt(5901), (byte)EmbeddedDataReader.ReadInt(5905));
            label6.Location = new Point(EmbeddedDataReader.ReadInt(5909), EmbeddedDataReader.ReadInt(5913));
            label6.Name = EncodedStringTable.ReadString(8045);
            label6.Size = new Size(EmbeddedDataReader.ReadInt(5917), EmbeddedDataReader.ReadInt(5921));
            label6.TabIndex = EmbeddedDataReader.ReadInt(5925);
            label6.Text = EncodedStringTable.ReadString(14706);
            // txtSpec
            txtSpec.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(5929);
            txtSpec.Location = new Point(EmbeddedDataReader.ReadInt(5933), EmbeddedDataReader.ReadInt(5937));
            txtSpec.MaxLength = EmbeddedDataReader.ReadInt(5941);
            txtSpec.Name = EncodedStringTable.ReadString(3698);
            txtSpec.Size = new Size(EmbeddedDataReader.ReadInt(5945), EmbeddedDataReader.ReadInt(5949));
            txtSpec.TabIndex = EmbeddedDataReader.ReadInt(5953);
            // label1
            label1.AutoSize = EmbeddedDataReader.ReadInt(5957) != 0;
            label1.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(5961), (FontStyle)EmbeddedDataReader.ReadInt(5965), (GraphicsUnit)EmbeddedDataReader.ReadInt(5969), (byte)EmbeddedDataReader.ReadInt(5973));
            label1.Location = new Point(EmbeddedDataReader.ReadInt(5977), EmbeddedDataReader.ReadInt(5981));
            label1.Name = EncodedStringTable.ReadString(8007);
            label1.Size = new Size(EmbeddedDataReader.ReadInt(5985), EmbeddedDataReader.ReadInt(5989));
            label1.TabIndex = EmbeddedDataReader.ReadInt(5993);
            label1.Text = EncodedStringTable.ReadString(14719);
            // label2
            label2.AutoSize = EmbeddedDataReader.ReadInt(5997) != 0;
            label2.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6001), (FontStyle)EmbeddedDataReader.ReadInt(6005), (GraphicsUnit)EmbeddedDataReader.ReadInt(6009), (byte)EmbeddedDataReader.ReadInt(6013));
            label2.Location = new Point(EmbeddedDataReader.ReadInt(6017), EmbeddedDataReader.ReadInt(6021));
            label2.Name = EncodedStringTable.ReadString(7961);
            label2.Size = new Size(EmbeddedDataReader.ReadInt(6025), EmbeddedDataReader.ReadInt(6029));
            label2.TabIndex = EmbeddedDataReader.ReadInt(6033);
            label2.Text = EncodedStringTable.ReadString(12177);
            // label3
            label3.AutoSize = EmbeddedDataReader.ReadInt(6037) != 0;
            label3.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6041), (FontStyle)EmbeddedDataReader.ReadInt(6045), (GraphicsUnit)EmbeddedDataReader.ReadInt(6049), (byte)EmbeddedDataReader.ReadInt(6053));
            label3.Location = new Point(EmbeddedDataReader.ReadInt(6057), EmbeddedDataReader.ReadInt(6061));
            label3.Name = EncodedStringTable.ReadString(7921);
            label3.Size = new Size(EmbeddedDataReader.ReadInt(6065), EmbeddedDataReader.ReadInt(6069));
            label3.TabIndex = EmbeddedDataReader.ReadInt(6073);
            label3.Text = EncodedStringTable.ReadString(11413);
            // label4
            label4.AutoSize = EmbeddedDataReader.ReadInt(6077) != 0;
            label4.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6081), (FontStyle)EmbeddedDataReader.ReadInt(6085), (GraphicsUnit)EmbeddedDataReader.ReadInt(6089), (byte)EmbeddedDataReader.ReadInt(6093));
            label4.Location = new Point(EmbeddedDataReader.ReadInt(6097), EmbeddedDataReader.ReadInt(6101));
            label4.Name = EncodedStringTable.ReadString(7869);
            label4.Size = new Size(EmbeddedDataReader.ReadInt(6105), EmbeddedDataReader.ReadInt(6109));
            label4.TabIndex = EmbeddedDataReader.ReadInt(6113);
            label4.Text = EncodedStringTable.ReadString(12190);
            // label5
            label5.AutoSize = EmbeddedDataReader.ReadInt(6117) != 0;
            label5.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6121), (FontStyle)EmbeddedDataReader.ReadInt(6125), (GraphicsUnit)EmbeddedDataReader.ReadInt(6129), (byte)EmbeddedDataReader.ReadInt(6133));
            label5.Location = new Point(EmbeddedDataReader.ReadInt(6137), EmbeddedDataReader.ReadInt(6141));
            label5.Name = EncodedStringTable.ReadString(7793);
            label5.Size = new Size(EmbeddedDataReader.ReadInt(6145), EmbeddedDataReader.ReadInt(6149));
            label5.TabIndex = EmbeddedDataReader.ReadInt(6153);
            label5.Text = EncodedStringTable.ReadString(14728);
            // cmbWeight
            cmbWeight.DropDownStyle = (ComboBoxStyle)EmbeddedDataReader.ReadInt(6157);
            cmbWeight.FormattingEnabled = EmbeddedDataReader.ReadInt(6161) != 0;
            cmbWeight.Location = new Point(EmbeddedDataReader.ReadInt(6165), EmbeddedDataReader.ReadInt(6169));
            cmbWeight.Name = EncodedStringTable.ReadString(14741);
            cmbWeight.Size = new Size(EmbeddedDataReader.ReadInt(6173), EmbeddedDataReader.ReadInt(6177));
            cmbWeight.TabIndex = EmbeddedDataReader.ReadInt(6181);
            // txtRemark
            txtRemark.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(6185);
            txtRemark.Location = new Point(EmbeddedDataReader.ReadInt(6189), EmbeddedDataReader.ReadInt(6193));
            txtRemark.MaxLength = EmbeddedDataReader.ReadInt(6197);
            txtRemark.Multiline = EmbeddedDataReader.ReadInt(6201) != 0;
            txtRemark.Name = EncodedStringTable.ReadString(4032);
            txtRemark.ScrollBars = (ScrollBars)EmbeddedDataReader.ReadInt(6205);
            txtRemark.Size = new Size(EmbeddedDataReader.ReadInt(6209), EmbeddedDataReader.ReadInt(6213));
            txtRemark.TabIndex = EmbeddedDataReader.ReadInt(6217);
            // txtName
            txtName.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(6221);
            txtName.Location = new Point(EmbeddedDataReader.ReadInt(6225), EmbeddedDataReader.ReadInt(6229));
            txtName.MaxLength = EmbeddedDataReader.ReadInt(6233);
            txtName.Name = EncodedStringTable.ReadString(14764);
            txtName.Size = new Size(EmbeddedDataReader.ReadInt(6237), EmbeddedDataReader.ReadInt(6241));
            txtName.TabIndex = EmbeddedDataReader.ReadInt(6245);
            // rdoOut
            rdoOut.AutoSize = EmbeddedDataReader.ReadInt(6249) != 0;
            rdoOut.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6253), (FontStyle)EmbeddedDataReader.ReadInt(6257), (GraphicsUnit)EmbeddedDataReader.ReadInt(6261), (byte)EmbeddedDataReader.ReadInt(6265));
            rdoOut.Location = new Point(EmbeddedDataReader.ReadInt(6269), EmbeddedDataReader.ReadInt(6273));
            rdoOut.Name = EncodedStringTable.ReadString(14795);
            rdoOut.Size = new Size(EmbeddedDataReader.ReadInt(6277), EmbeddedDataReader.ReadInt(6281));
            rdoOut.TabIndex = EmbeddedDataReader.ReadInt(6285);
            rdoOut.Text = EncodedStringTable.ReadString(2333);
            rdoOut.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(6289) != 0;
            // rdoIn
            rdoIn.AutoSize = EmbeddedDataReader.ReadInt(6293) != 0;
            rdoIn.Checked = EmbeddedDataReader.ReadInt(6297) != 0;
            rdoIn.Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6301), (FontStyle)EmbeddedDataReader.ReadInt(6305), (GraphicsUnit)EmbeddedDataReader.ReadInt(6309), (byte)EmbeddedDataReader.ReadInt(6313));
            rdoIn.Location = new Point(EmbeddedDataReader.ReadInt(6317), EmbeddedDataReader.ReadInt(6321));
            rdoIn.Name = EncodedStringTable.ReadString(14812);
            rdoIn.Size = new Size(EmbeddedDataReader.ReadInt(6325), EmbeddedDataReader.ReadInt(6329));
            rdoIn.TabIndex = EmbeddedDataReader.ReadInt(6333);
            rdoIn.TabStop = EmbeddedDataReader.ReadInt(6337) != 0;
            rdoIn.Text = EncodedStringTable.ReadString(2324);
            rdoIn.UseVisualStyleBackColor = EmbeddedDataReader.ReadInt(6341) != 0;
            // txtModel
            txtModel.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt(6345);
            txtModel.Location = new Point(EmbeddedDataReader.ReadInt(6349), EmbeddedDataReader.ReadInt(6353));
            txtModel.MaxLength = EmbeddedDataReader.ReadInt(6357);
            txtModel.Name = EncodedStringTable.ReadString(3977);
            txtModel.Size = new Size(EmbeddedDataReader.ReadInt(6361), EmbeddedDataReader.ReadInt(6365));
            txtModel.TabIndex = EmbeddedDataReader.ReadInt(6369);
            // FrmDUTManagement
            AutoScaleDimensions = new SizeF(EmbeddedDataReader.ReadFloat(6373), EmbeddedDataReader.ReadFloat(6377));
            AutoScaleMode = (AutoScaleMode)EmbeddedDataReader.ReadInt(6381);
            BackColor = SystemColors.Control;
            ClientSize = new Size(EmbeddedDataReader.ReadInt(6385), EmbeddedDataReader.ReadInt(6389));
            Controls.Add(groupBox1);
            Controls.Add(btnAdd);
            Controls.Add(btnModify);
            Controls.Add(btnDelete);
            Controls.Add(dgv);
            Controls.Add(btnExit);
            Font = new Font(EncodedStringTable.ReadString(9352), EmbeddedDataReader.ReadFloat(6393), (FontStyle)EmbeddedDataReader.ReadInt(6397), (GraphicsUnit)EmbeddedDataReader.ReadInt(6401), (byte)EmbeddedDataReader.ReadInt(6405));
            FormBorderStyle = (FormBorderStyle)EmbeddedDataReader.ReadInt(6409);
            Margin = new Padding(EmbeddedDataReader.ReadInt(6413));
            MaximizeBox = EmbeddedDataReader.ReadInt(6417) != 0;
            MinimizeBox = EmbeddedDataReader.ReadInt(6421) != 0;
            Name = EncodedStringTable.ReadString(14827);
            Text = EncodedStringTable.ReadString(14860);
            Load += new EventHandler(FrmDUTManagement_Load);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            groupBox1.ResumeLayout(EmbeddedDataReader.ReadInt(6425) != 0);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(EmbeddedDataReader.ReadInt(6429) != 0);
            groupBox2.PerformLayout();
            ResumeLayout(EmbeddedDataReader.ReadInt(6433) != 0);
        }
    }
}
