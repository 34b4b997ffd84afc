/*
 * Validates the measurement form, makes sure a device record exists, then writes each filled grid
 * row to the local SQL Server Compact database and reports completion. Every command text is built
 * by concatenating stored string fragments with form values, and each form value is passed through
 * EscapeSqlText first. The device id chosen or created at the start keys every later command, so
 * the device step must finish before the row loop. All commands run on the shared
 * SettingsBinder.SqlConnection, which must already be open.
 */
using App;
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Demo
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Doubles every single quote so a value can sit inside a quoted SQL literal: "it's"
		/// becomes "it''s". Null is returned as null, and string.Concat then adds nothing for that
		/// slot.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Runs three guard checks, then one of three device paths, then the per-row loop, and
		/// finally refreshes the device list. Each failed check shows a message and returns before
		/// any database work.
		/// </summary>
		private void SaveMeasurement(object sender, EventArgs e)
		{
			string dutType;
			string dutTypeCode;
			// The two radio buttons pick the type label shown later in the device list and the
			// type code stored with a new device. If neither is checked, the method stops here.
			if (this.scaleRadioButton.Checked)
			{
				dutType = EncodedStringTable.ReadString(2333);
				dutTypeCode = EncodedStringTable.ReadString(12812);
			}
			else
			{
				if (!this.tapeRadioButton.Checked)
				{
					MessageBox.Show(EncodedStringTable.ReadString(21320));
					return;
				}
				dutType = EncodedStringTable.ReadString(2324);
				dutTypeCode = EncodedStringTable.ReadString(12809);
			}
			// An empty length, or one equal to a stored placeholder text, is rejected. The raw
			// text is kept in dutText as a fallback display value.
			if (this.lengthComboBox.Text == EncodedStringTable.ReadString(12116) || this.lengthComboBox.Text == "")
			{
				MessageBox.Show(EncodedStringTable.ReadString(21454));
				return;
			}
			string dutText = this.lengthComboBox.Text;
			// The weight selection must sit above a stored index threshold. A value at or below it
			// counts as no choice.
			if (this.weightComboBox.SelectedIndex <= EmbeddedDataReader.ReadInt(11609))
			{
				MessageBox.Show(EncodedStringTable.ReadString(21557));
				return;
			}
			string dutId;
			DateTime now;
			// A device index at or below the stored threshold means no existing device was picked,
			// so a new one is created with a fresh id.
			if (this.dutComboBox.SelectedIndex <= EmbeddedDataReader.ReadInt(11613))
			{
				dutId = SettingsBinder.GenerateUniqueId();
				string unitCode = EncodedStringTable.ReadString(12809);
				string unitText = EncodedStringTable.ReadString(2359);
				// The unit code and label default to one pair and switch to another pair when the
				// imperial button is checked. The code is written to the database and the label is
				// used only in the rebuilt display text.
				if (this.imperialRadioButton.Checked)
				{
					unitCode = EncodedStringTable.ReadString(12812);
					unitText = EncodedStringTable.ReadString(2366);
				}
				// The array length and each slot index come from stored integers, and
				// string.Concat joins the slots in index order. Changing any index therefore
				// changes the shape of the command text.
				string[] connectionString = new string[EmbeddedDataReader.ReadInt(11617)];
				connectionString[EmbeddedDataReader.ReadInt(11621)] = EncodedStringTable.ReadString(13214);
				connectionString[EmbeddedDataReader.ReadInt(11625)] = EscapeSqlText(dutId);
				connectionString[EmbeddedDataReader.ReadInt(11629)] = EncodedStringTable.ReadString(4907);
				connectionString[EmbeddedDataReader.ReadInt(11633)] = dutTypeCode;
				connectionString[EmbeddedDataReader.ReadInt(11637)] = EncodedStringTable.ReadString(2374);
				connectionString[EmbeddedDataReader.ReadInt(11641)] = EscapeSqlText(this.lengthComboBox.Text);
				connectionString[EmbeddedDataReader.ReadInt(11645)] = EncodedStringTable.ReadString(21638);
				connectionString[EmbeddedDataReader.ReadInt(11649)] = EscapeSqlText(this.dutNameTextBox.Text);
				connectionString[EmbeddedDataReader.ReadInt(11653)] = EncodedStringTable.ReadString(21657);
				// DateTime.Now is read separately for each of the two stamps, in the same format,
				// so the two values can differ if the clock moves between the reads.
				now = DateTime.Now;
				connectionString[EmbeddedDataReader.ReadInt(11657)] = now.ToString(EncodedStringTable.ReadString(5696));
				connectionString[EmbeddedDataReader.ReadInt(11661)] = EncodedStringTable.ReadString(5933);
				now = DateTime.Now;
				connectionString[EmbeddedDataReader.ReadInt(11665)] = now.ToString(EncodedStringTable.ReadString(5696));
				connectionString[EmbeddedDataReader.ReadInt(11669)] = EncodedStringTable.ReadString(4907);
				connectionString[EmbeddedDataReader.ReadInt(11673)] = EscapeSqlText(this.weightComboBox.Text);
				connectionString[EmbeddedDataReader.ReadInt(11677)] = EncodedStringTable.ReadString(21678);
				connectionString[EmbeddedDataReader.ReadInt(11681)] = unitCode;
				connectionString[EmbeddedDataReader.ReadInt(11685)] = EncodedStringTable.ReadString(21695);
				SqlCeCommand sqlCeCommand = new SqlCeCommand(string.Concat(connectionString), SettingsBinder.SqlConnection);
				sqlCeCommand.ExecuteNonQuery();
				sqlCeCommand.Dispose();
				string[] obj = new string[EmbeddedDataReader.ReadInt(11689)];
				obj[EmbeddedDataReader.ReadInt(11693)] = dutType;
				obj[EmbeddedDataReader.ReadInt(11697)] = EncodedStringTable.ReadString(2371);
				obj[EmbeddedDataReader.ReadInt(11701)] = dutText;
				obj[EmbeddedDataReader.ReadInt(11705)] = unitText;
				obj[EmbeddedDataReader.ReadInt(11709)] = EncodedStringTable.ReadString(21710);
				obj[EmbeddedDataReader.ReadInt(11713)] = dutId;
				obj[EmbeddedDataReader.ReadInt(11717)] = EncodedStringTable.ReadString(1345);
				dutText = string.Concat(obj);
			}
			else
			{
				// Derives an id from the selected device text. An empty result means none could be
				// taken from it, so a new record is written with a fresh id. Unlike the first
				// branch, this path does not rebuild dutText and does not reload the list at the
				// end.
				dutId = SettingsBinder.ExtractBetween(this.dutComboBox.Text);
				if (dutId == "")
				{
					dutId = SettingsBinder.GenerateUniqueId();
					string unitCode = EncodedStringTable.ReadString(12809);
					if (this.imperialRadioButton.Checked)
					{
						unitCode = EncodedStringTable.ReadString(12812);
					}
					string[] connectionString3 = new string[EmbeddedDataReader.ReadInt(11721)];
					connectionString3[EmbeddedDataReader.ReadInt(11725)] = EncodedStringTable.ReadString(13214);
					connectionString3[EmbeddedDataReader.ReadInt(11729)] = EscapeSqlText(dutId);
					connectionString3[EmbeddedDataReader.ReadInt(11733)] = EncodedStringTable.ReadString(4907);
					connectionString3[EmbeddedDataReader.ReadInt(11737)] = dutTypeCode;
					connectionString3[EmbeddedDataReader.ReadInt(11741)] = EncodedStringTable.ReadString(2374);
					connectionString3[EmbeddedDataReader.ReadInt(11745)] = EscapeSqlText(this.lengthComboBox.Text);
					connectionString3[EmbeddedDataReader.ReadInt(11749)] = EncodedStringTable.ReadString(21638);
					connectionString3[EmbeddedDataReader.ReadInt(11753)] = EscapeSqlText(this.dutNameTextBox.Text);
					connectionString3[EmbeddedDataReader.ReadInt(11757)] = EncodedStringTable.ReadString(21657);
					now = DateTime.Now;
					connectionString3[EmbeddedDataReader.ReadInt(11761)] = now.ToString(EncodedStringTable.ReadString(5696));
					connectionString3[EmbeddedDataReader.ReadInt(11765)] = EncodedStringTable.ReadString(13285);
					connectionString3[EmbeddedDataReader.ReadInt(11769)] = EscapeSqlText(this.weightComboBox.Text);
					connectionString3[EmbeddedDataReader.ReadInt(11773)] = EncodedStringTable.ReadString(21678);
					connectionString3[EmbeddedDataReader.ReadInt(11777)] = unitCode;
					connectionString3[EmbeddedDataReader.ReadInt(11781)] = EncodedStringTable.ReadString(21695);
					SqlCeCommand sqlCeCommand = new SqlCeCommand(string.Concat(connectionString3), SettingsBinder.SqlConnection);
					sqlCeCommand.ExecuteNonQuery();
					sqlCeCommand.Dispose();
				}
				else
				{
					// An id was found, so one command with the current timestamp is built and run
					// for that id.
					string[] connectionString4 = new string[EmbeddedDataReader.ReadInt(11785)];
					connectionString4[EmbeddedDataReader.ReadInt(11789)] = EncodedStringTable.ReadString(21743);
					now = DateTime.Now;
					connectionString4[EmbeddedDataReader.ReadInt(11793)] = now.ToString(EncodedStringTable.ReadString(5696));
					connectionString4[EmbeddedDataReader.ReadInt(11797)] = EncodedStringTable.ReadString(21834);
					connectionString4[EmbeddedDataReader.ReadInt(11801)] = EscapeSqlText(dutId);
					connectionString4[EmbeddedDataReader.ReadInt(11805)] = EncodedStringTable.ReadString(1339);
					SqlCeCommand sqlCeCommand = new SqlCeCommand(string.Concat(connectionString4), SettingsBinder.SqlConnection);
					sqlCeCommand.ExecuteNonQuery();
					sqlCeCommand.Dispose();
				}
			}
			// The selected series is read once before the loop and decides which of five command
			// variants every row uses.
			int series = this.SelectedSeries();
			// The loop's start index and step both come from stored integers.
			for (int i = EmbeddedDataReader.ReadInt(11809); i < this.dataGrid.RowCount; i += EmbeddedDataReader.ReadInt(12217))
			{
				// A row is processed only when both of two key cells hold values. Rows with either
				// cell empty, such as a new blank row, are skipped without a message.
				if (this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11813)].Value != null)
				{
					if (this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11817)].Value != null)
					{
						// The key cell value is escaped once here and reused in both the lookup
						// and the write command for this row.
						string text5 = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11821)].Value.ToString());
						string[] connectionString2 = new string[EmbeddedDataReader.ReadInt(11825)];
						connectionString2[EmbeddedDataReader.ReadInt(11829)] = EncodedStringTable.ReadString(4625);
						connectionString2[EmbeddedDataReader.ReadInt(11833)] = EscapeSqlText(dutId);
						connectionString2[EmbeddedDataReader.ReadInt(11837)] = EncodedStringTable.ReadString(7238);
						connectionString2[EmbeddedDataReader.ReadInt(11841)] = text5;
						connectionString2[EmbeddedDataReader.ReadInt(11845)] = EncodedStringTable.ReadString(7283);
						SqlCeCommand sqlCeCommand = new SqlCeCommand(string.Concat(connectionString2), SettingsBinder.SqlConnection);
						// The lookup is built from the device id and the row key, and its result
						// decides the branch. The reader stays open until just before the write
						// command runs on the same connection.
						SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
						sqlCeCommand.Dispose();
						// When the lookup returns at least one row, this branch runs. Each case
						// puts a cell value, the id and the key into its own fragment set.
						if (sqlCeDataReader.Read())
						{
							// The case is the series minus a stored offset. For example, an offset
							// of 1 with series 3 gives case 2. Only results 0 through 4 build a
							// new command.
							switch (series - EmbeddedDataReader.ReadInt(11849))
							{
							case 0:
							{
								string[] array = new string[EmbeddedDataReader.ReadInt(11853)];
								array[EmbeddedDataReader.ReadInt(11857)] = EncodedStringTable.ReadString(21871);
								array[EmbeddedDataReader.ReadInt(11861)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11865)].Value.ToString());
								array[EmbeddedDataReader.ReadInt(11869)] = EncodedStringTable.ReadString(7203);
								array[EmbeddedDataReader.ReadInt(11873)] = EscapeSqlText(dutId);
								array[EmbeddedDataReader.ReadInt(11877)] = EncodedStringTable.ReadString(7238);
								array[EmbeddedDataReader.ReadInt(11881)] = text5;
								array[EmbeddedDataReader.ReadInt(11885)] = EncodedStringTable.ReadString(7283);
								sqlCeCommand = new SqlCeCommand(string.Concat(array), SettingsBinder.SqlConnection);
								break;
							}
							case 1:
							{
								string[] array2 = new string[EmbeddedDataReader.ReadInt(11889)];
								array2[EmbeddedDataReader.ReadInt(11893)] = EncodedStringTable.ReadString(21970);
								array2[EmbeddedDataReader.ReadInt(11897)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11901)].Value.ToString());
								array2[EmbeddedDataReader.ReadInt(11905)] = EncodedStringTable.ReadString(7203);
								array2[EmbeddedDataReader.ReadInt(11909)] = EscapeSqlText(dutId);
								array2[EmbeddedDataReader.ReadInt(11913)] = EncodedStringTable.ReadString(7238);
								array2[EmbeddedDataReader.ReadInt(11917)] = text5;
								array2[EmbeddedDataReader.ReadInt(11921)] = EncodedStringTable.ReadString(7283);
								sqlCeCommand = new SqlCeCommand(string.Concat(array2), SettingsBinder.SqlConnection);
								break;
							}
							case 2:
							{
								string[] array3 = new string[EmbeddedDataReader.ReadInt(11925)];
								array3[EmbeddedDataReader.ReadInt(11929)] = EncodedStringTable.ReadString(22069);
								array3[EmbeddedDataReader.ReadInt(11933)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11937)].Value.ToString());
								array3[EmbeddedDataReader.ReadInt(11941)] = EncodedStringTable.ReadString(7203);
								array3[EmbeddedDataReader.ReadInt(11945)] = EscapeSqlText(dutId);
								array3[EmbeddedDataReader.ReadInt(11949)] = EncodedStringTable.ReadString(7238);
								array3[EmbeddedDataReader.ReadInt(11953)] = text5;
								array3[EmbeddedDataReader.ReadInt(11957)] = EncodedStringTable.ReadString(7283);
								sqlCeCommand = new SqlCeCommand(string.Concat(array3), SettingsBinder.SqlConnection);
								break;
							}
							case 3:
							{
								string[] array4 = new string[EmbeddedDataReader.ReadInt(11961)];
								array4[EmbeddedDataReader.ReadInt(11965)] = EncodedStringTable.ReadString(22168);
								array4[EmbeddedDataReader.ReadInt(11969)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(11973)].Value.ToString());
								array4[EmbeddedDataReader.ReadInt(11977)] = EncodedStringTable.ReadString(7203);
								array4[EmbeddedDataReader.ReadInt(11981)] = EscapeSqlText(dutId);
								array4[EmbeddedDataReader.ReadInt(11985)] = EncodedStringTable.ReadString(7238);
								array4[EmbeddedDataReader.ReadInt(11989)] = text5;
								array4[EmbeddedDataReader.ReadInt(11993)] = EncodedStringTable.ReadString(7283);
								sqlCeCommand = new SqlCeCommand(string.Concat(array4), SettingsBinder.SqlConnection);
								break;
							}
							case 4:
							{
								string[] array5 = new string[EmbeddedDataReader.ReadInt(11997)];
								array5[EmbeddedDataReader.ReadInt(12001)] = EncodedStringTable.ReadString(22267);
								array5[EmbeddedDataReader.ReadInt(12005)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12009)].Value.ToString());
								array5[EmbeddedDataReader.ReadInt(12013)] = EncodedStringTable.ReadString(7203);
								array5[EmbeddedDataReader.ReadInt(12017)] = EscapeSqlText(dutId);
								array5[EmbeddedDataReader.ReadInt(12021)] = EncodedStringTable.ReadString(7238);
								array5[EmbeddedDataReader.ReadInt(12025)] = text5;
								array5[EmbeddedDataReader.ReadInt(12029)] = EncodedStringTable.ReadString(7283);
								sqlCeCommand = new SqlCeCommand(string.Concat(array5), SettingsBinder.SqlConnection);
								break;
							}
							}
							// The reader is closed before the chosen command executes, so only one
							// of them is active on the connection at a time.
							sqlCeDataReader.Close();
							sqlCeCommand.ExecuteNonQuery();
							sqlCeCommand.Dispose();
						}
						else
						{
							// When the lookup returns no row, this branch runs. The cases share
							// the same leading fragments and differ only in the fragments around
							// the cell value, so each series writes its value to its own place.
							switch (series - EmbeddedDataReader.ReadInt(12033))
							{
							case 0:
							{
								string[] array7 = new string[EmbeddedDataReader.ReadInt(12037)];
								array7[EmbeddedDataReader.ReadInt(12041)] = EncodedStringTable.ReadString(22366);
								array7[EmbeddedDataReader.ReadInt(12045)] = EscapeSqlText(dutId);
								array7[EmbeddedDataReader.ReadInt(12049)] = EncodedStringTable.ReadString(4907);
								array7[EmbeddedDataReader.ReadInt(12053)] = text5;
								array7[EmbeddedDataReader.ReadInt(12057)] = EncodedStringTable.ReadString(2374);
								array7[EmbeddedDataReader.ReadInt(12061)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12065)].Value.ToString());
								array7[EmbeddedDataReader.ReadInt(12069)] = EncodedStringTable.ReadString(22449);
								sqlCeCommand = new SqlCeCommand(string.Concat(array7), SettingsBinder.SqlConnection);
								break;
							}
							case 1:
							{
								string[] array8 = new string[EmbeddedDataReader.ReadInt(12073)];
								array8[EmbeddedDataReader.ReadInt(12077)] = EncodedStringTable.ReadString(22366);
								array8[EmbeddedDataReader.ReadInt(12081)] = EscapeSqlText(dutId);
								array8[EmbeddedDataReader.ReadInt(12085)] = EncodedStringTable.ReadString(4907);
								array8[EmbeddedDataReader.ReadInt(12089)] = text5;
								array8[EmbeddedDataReader.ReadInt(12093)] = EncodedStringTable.ReadString(21678);
								array8[EmbeddedDataReader.ReadInt(12097)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12101)].Value.ToString());
								array8[EmbeddedDataReader.ReadInt(12105)] = EncodedStringTable.ReadString(22512);
								sqlCeCommand = new SqlCeCommand(string.Concat(array8), SettingsBinder.SqlConnection);
								break;
							}
							case 2:
							{
								string[] array9 = new string[EmbeddedDataReader.ReadInt(12109)];
								array9[EmbeddedDataReader.ReadInt(12113)] = EncodedStringTable.ReadString(22366);
								array9[EmbeddedDataReader.ReadInt(12117)] = EscapeSqlText(dutId);
								array9[EmbeddedDataReader.ReadInt(12121)] = EncodedStringTable.ReadString(4907);
								array9[EmbeddedDataReader.ReadInt(12125)] = text5;
								array9[EmbeddedDataReader.ReadInt(12129)] = EncodedStringTable.ReadString(22563);
								array9[EmbeddedDataReader.ReadInt(12133)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12137)].Value.ToString());
								array9[EmbeddedDataReader.ReadInt(12141)] = EncodedStringTable.ReadString(22592);
								sqlCeCommand = new SqlCeCommand(string.Concat(array9), SettingsBinder.SqlConnection);
								break;
							}
							case 3:
							{
								string[] array10 = new string[EmbeddedDataReader.ReadInt(12145)];
								array10[EmbeddedDataReader.ReadInt(12149)] = EncodedStringTable.ReadString(22366);
								array10[EmbeddedDataReader.ReadInt(12153)] = EscapeSqlText(dutId);
								array10[EmbeddedDataReader.ReadInt(12157)] = EncodedStringTable.ReadString(4907);
								array10[EmbeddedDataReader.ReadInt(12161)] = text5;
								array10[EmbeddedDataReader.ReadInt(12165)] = EncodedStringTable.ReadString(22631);
								array10[EmbeddedDataReader.ReadInt(12169)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12173)].Value.ToString());
								array10[EmbeddedDataReader.ReadInt(12177)] = EncodedStringTable.ReadString(22672);
								sqlCeCommand = new SqlCeCommand(string.Concat(array10), SettingsBinder.SqlConnection);
								break;
							}
							case 4:
							{
								string[] array11 = new string[EmbeddedDataReader.ReadInt(12181)];
								array11[EmbeddedDataReader.ReadInt(12185)] = EncodedStringTable.ReadString(22366);
								array11[EmbeddedDataReader.ReadInt(12189)] = EscapeSqlText(dutId);
								array11[EmbeddedDataReader.ReadInt(12193)] = EncodedStringTable.ReadString(4907);
								array11[EmbeddedDataReader.ReadInt(12197)] = text5;
								array11[EmbeddedDataReader.ReadInt(12201)] = EncodedStringTable.ReadString(22699);
								array11[EmbeddedDataReader.ReadInt(12205)] = EscapeSqlText(this.dataGrid.Rows[i].Cells[EmbeddedDataReader.ReadInt(12209)].Value.ToString());
								array11[EmbeddedDataReader.ReadInt(12213)] = EncodedStringTable.ReadString(22752);
								sqlCeCommand = new SqlCeCommand(string.Concat(array11), SettingsBinder.SqlConnection);
								break;
							}
							}
							sqlCeDataReader.Close();
							sqlCeCommand.ExecuteNonQuery();
							sqlCeCommand.Dispose();
						}
					}
				}
			}
			if (this.dutComboBox.SelectedIndex <= EmbeddedDataReader.ReadInt(11613))
			{
				this.LoadDuts();
				this.dutComboBox.Text = dutText;
			}
			// The unsaved flag is set from whether a stored integer is nonzero, and only after
			// every row command has run.
			this.readingsUnsaved = EmbeddedDataReader.ReadInt(12221) != 0;
			// The button and icon values of the confirmation box come from stored integers cast to
			// the WinForms enums.
			MessageBox.Show(EncodedStringTable.ReadString(22767), EncodedStringTable.ReadString(22822), (MessageBoxButtons)EmbeddedDataReader.ReadInt(12225), (MessageBoxIcon)EmbeddedDataReader.ReadInt(12229));
		}
	}
}
