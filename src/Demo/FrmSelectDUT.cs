/*
 * Fills three drop-downs from the SQL CE database when the form loads. Picking a DUT in ComboBox1
 * reads that DUT's row, shows its fields in the radio buttons, combos and unit text, and writes
 * its id, unit, length and tolerances into the shared SettingsBinder.DeviceUnderTest. Selecting
 * the first entry of ComboBox1 resets and disables those controls instead. All queries run on
 * SettingsBinder.SqlConnection, so it must be usable before the form loads.
 */
namespace Demo
{
    using System;
    using App;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;

    public partial class FrmSelectDUT
    {
        public FrmSelectDUT()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only rebuilds the ComboBox_TGR list; LoadCapacities also resets its selection to the
        /// list's first entry.
        /// </summary>
        private void Button_Copy_Click(object sender, EventArgs e)
        {
            LoadCapacities();
        }

        /// <summary>
        /// Only RadioButton_Small has this handler, but it fires both when Small becomes checked
        /// and when Iso unchecks it, so both label pairs are covered. The label pairs match the
        /// ones ComboBox1_SelectedIndexChanged picks for MeasurementUnit nonzero and zero.
        /// </summary>
        private void RadioButton_Small_CheckedChanged(object sender, EventArgs e)
        {
            if (ComboBox1.Text != EncodedStringTable.ReadString(18941))
            {
                if (RadioButton_Small.Checked)
                {
                    Label_PPMUnit.Text = EncodedStringTable.ReadString(2366);
                    Label_Tolerance.Text = EncodedStringTable.ReadString(17943);
                    return;
                }
                Label_PPMUnit.Text = EncodedStringTable.ReadString(17932);
                Label_Tolerance.Text = EncodedStringTable.ReadString(14238);
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first entry that LoadDuts adds stands for no DUT chosen, so both combos return
            // to their first entries and every editing control is disabled.
            if (ComboBox1.Text == EncodedStringTable.ReadString(18941))
            {
                ComboBox_TGR.Text = EncodedStringTable.ReadString(12116);
                ComboBox_TED.Text = EncodedStringTable.ReadString(18976);
                TextBox_DoseUnit.Clear();
                RadioButton_Thickness.Enabled = false;
                RadioButton_NoThickness.Enabled = false;
                RadioButton_Large.Enabled = false;
                RadioButton_Small.Enabled = false;
                ComboBox_TGR.Enabled = false;
                Button_Copy.Enabled = false;
                ComboBox_TED.Enabled = false;
                TextBox_DoseUnit.Enabled = false;
                return;
            }

            // DUTID is set on the shared DeviceUnderTest before the query runs, so it stays
            // changed even when no row matches.
            SettingsBinder.DeviceUnderTest.DUTID = SettingsBinder.ExtractBetween(ComboBox1.Text);
            var PPCmd = new SqlCeCommand(EncodedStringTable.ReadString(2233) + SettingsBinder.DeviceUnderTest.DUTID + EncodedStringTable.ReadString(1339), SettingsBinder.SqlConnection);
            var dr = PPCmd.ExecuteReader();
            PPCmd.Dispose();
            // With no matching row, the controls keep their current values and enabled state; only
            // the reader is closed.
            if (dr.Read())
            {
                // Column 4 equal to 1 selects Dose; any other value selects Length.
                if (dr.GetInt16(4) == 1)
                    RadioButton_NoThickness.Checked = true;
                else
                    RadioButton_Thickness.Checked = true;
                // Unit 0 selects Iso, any other value Iso50; when that changes Small, the handler
                // above relabels too.
                SettingsBinder.DeviceUnderTest.MeasurementUnit = dr.GetInt16(5);
                if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 0)
                    RadioButton_Large.Checked = true;
                else
                    RadioButton_Small.Checked = true;
                SettingsBinder.DeviceUnderTest.Length = (float)dr.GetDouble(6);
                // Uses the same format strings as LoadCapacities and LoadWeights, so the text can
                // match a listed item in these drop-down lists.
                this.ComboBox_TGR.Text = dr.GetDouble(2).ToString(EncodedStringTable.ReadString(12490));
                this.ComboBox_TED.Text = dr.GetDouble(3).ToString(EncodedStringTable.ReadString(5304));
                this.TextBox_DoseUnit.Text = dr.GetString(7);
                // The tolerances are kept only on DeviceUnderTest; no control on this form shows
                // them.
                SettingsBinder.DeviceUnderTest.UpperTolerance = (float)dr.GetDouble(8);
                SettingsBinder.DeviceUnderTest.LowerTolerance = (float)dr.GetDouble(9);
                // Labels are set here as well because no CheckedChanged event fires when the radio
                // button already had the right state.
                if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 0)
                {
                    Label_PPMUnit.Text = EncodedStringTable.ReadString(17932);
                    Label_Tolerance.Text = EncodedStringTable.ReadString(14238);
                }
                else
                {
                    Label_PPMUnit.Text = EncodedStringTable.ReadString(2366);
                    Label_Tolerance.Text = EncodedStringTable.ReadString(17943);
                }

                // Re-enables everything the first-entry branch disabled.
                RadioButton_Thickness.Enabled = true;
                RadioButton_NoThickness.Enabled = true;
                RadioButton_Large.Enabled = true;
                RadioButton_Small.Enabled = true;
                ComboBox_TGR.Enabled = true;
                Button_Copy.Enabled = true;
                ComboBox_TED.Enabled = true;
                TextBox_DoseUnit.Enabled = true;
            }
            dr.Close();
        }

        private void FrmSelectDUT_Load(object sender, EventArgs e)
        {
            LoadDuts();
            LoadCapacities();
            LoadWeights();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each row becomes one entry after the no-DUT entry. The prefix comes from column 4 being
        /// zero, else column 5 being zero, else a third text. The unit suffix follows the same zero
        /// or nonzero rule on column 6. A null column 7 falls back to the same text as the third
        /// prefix.
        /// </summary>
        private void LoadDuts()
        {
            ComboBox1.Items.Clear();
            ComboBox1.Items.Add(EncodedStringTable.ReadString(18941));
            var PP = new SqlCeCommand(EncodedStringTable.ReadString(12367), SettingsBinder.SqlConnection);
            var dr = PP.ExecuteReader();
            PP.Dispose();
            while (dr.Read())
            {
                string SProfileName;
                if (dr.GetInt16(4) == 0)
                {
                    SProfileName = EncodedStringTable.ReadString(2324);
                }
                else if (dr.GetInt16(5) == 0)
                {
                    SProfileName = EncodedStringTable.ReadString(2333);
                }
                else
                {
                    SProfileName = EncodedStringTable.ReadString(2344);
                }

                string ProfileName;
                string MUnit;
                if (dr.GetInt16(6) == 0)
                {
                    MUnit = EncodedStringTable.ReadString(2359);
                }
                else
                {
                    MUnit = EncodedStringTable.ReadString(2366);
                }

                if (dr.IsDBNull(7))
                {
                    ProfileName = EncodedStringTable.ReadString(2344);
                }
                else
                {
                    ProfileName = dr.GetString(7);
                }

                // DUTID is later extracted from this entry's text, so its layout must stay
                // compatible with ExtractBetween. Column 8 uses the default culture format.
                ComboBox1.Items.Add(string.Concat(SProfileName, EncodedStringTable.ReadString(2371), dr.GetDouble(8).ToString(), MUnit, EncodedStringTable.ReadString(2374), ProfileName, EncodedStringTable.ReadString(2379), dr.GetString(9), EncodedStringTable.ReadString(1345)));
            }
            dr.Close();
            ComboBox1.Text = EncodedStringTable.ReadString(18941);
        }

        /// <summary>
        /// Lists column 8 of each row with the format used for ComboBox_TED when a DUT is selected.
        /// </summary>
        private void LoadWeights()
        {
            this.ComboBox_TED.Items.Clear();
            this.ComboBox_TED.Items.Add(EncodedStringTable.ReadString(18976));
            var PP = new SqlCeCommand(EncodedStringTable.ReadString(18995), SettingsBinder.SqlConnection);
            var dr = PP.ExecuteReader();
            PP.Dispose();
            while (dr.Read())
            {
                ComboBox_TED.Items.Add(dr.GetDouble(8).ToString(EncodedStringTable.ReadString(5304)));
            }
            dr.Close();
            this.ComboBox_TED.Text = EncodedStringTable.ReadString(18976);
        }

        /// <summary>
        /// Lists column 2 of each row with the format used for ComboBox_TGR when a DUT is selected.
        /// </summary>
        private void LoadCapacities()
        {
            ComboBox_TGR.Items.Clear();
            ComboBox_TGR.Items.Add(EncodedStringTable.ReadString(12116));
            var PP = new SqlCeCommand(EncodedStringTable.ReadString(12212), SettingsBinder.SqlConnection);
            var dr = PP.ExecuteReader();
            PP.Dispose();
            while (dr.Read())
            {
                ComboBox_TGR.Items.Add(dr.GetDouble(2).ToString(EncodedStringTable.ReadString(12490)));
            }
            dr.Close();
            ComboBox_TGR.Text = EncodedStringTable.ReadString(12116);
        }

        #endregion
    }
}
