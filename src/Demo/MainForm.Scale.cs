/*
 * Reads the selected scale input, converts and optionally compensates the value, and shows it on
 * the form. The calibration table from LoadCalibrationTable drives Interpolate, so it must be
 * loaded before compensation is enabled. Weight, DUT and length lists are filled from the SQL CE
 * database, each with a placeholder entry at index 0.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using App;

namespace Demo
{

	public partial class MainForm:Form
	{
		private void UpdateReading(object sender, EventArgs e)
		{
			// Only load-cell, ELEDRO and M1L set Reading here; INNODRO shows its message and keeps
			// the previous Reading.
			InputDevice inputDevice = SettingsBinder.InputDevice;
			switch (inputDevice)
			{
			case InputDevice.LOADCELL :
				// ShowDeviceInfo stays set until DeviceTitle is longer than 10 characters, so the
				// version request is repeated on each call until then.
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.scaleReader.WriteCommand("GETVERSIONINFO");
					if (this.scaleReader.DeviceTitle.Length > 10)
					{
						this.deviceInfoTextBox.Text = this.scaleReader.SerialNumber;
						SettingsBinder.ShowDeviceInfo = false;
					}
				}
				// The raw count is scaled by ProbeScaleFactor, with an extra factor of 1000 when
				// IsEnabledRow2 is set.
				this.loadCellCount = this.scaleReader.ReadIntValue(SettingsBinder.CounterChannel);
				if (SettingsBinder.IsEnabledRow2)
				{
					SettingsBinder.Reading = (float) this.loadCellCount * SettingsBinder.ProbeScaleFactor * 1000;
				}
				else
				{
					SettingsBinder.Reading = (float) this.loadCellCount * SettingsBinder.ProbeScaleFactor;
				}
				break;
			case InputDevice.ELEDRO :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.deviceInfoTextBox.Text = "Scale overfull";
					SettingsBinder.ShowDeviceInfo = false;
				}
				SettingsBinder.Reading = this.scaleReader.ReadMeasurement();
				break;
			case InputDevice.INNODRO :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.deviceInfoTextBox.Text = "Scale offline";
					SettingsBinder.ShowDeviceInfo = false;
				}
				break;
			case InputDevice.M1L :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.deviceInfoTextBox.Text = "Scale error";
					SettingsBinder.ShowDeviceInfo = false;
				}
				SettingsBinder.Reading = this.scaleReader.ReadMeasurement();
				break;
			}
			if (!this.isPaused)
			{
				// framesSinceCapture is not reset here, so once it passes 25 the picture box is
				// invalidated on every unpaused call.
				this.framesSinceCapture = this.framesSinceCapture + 1;
				if (this.framesSinceCapture > 25)
				{
					this.cameraPictureBox.Invalidate();
				}
			}
			// The comparison relies on enum order: only devices declared before INNODRO get unit
			// conversion and compensation.
			if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 2 && inputDevice < InputDevice.INNODRO)
			{
				SettingsBinder.Reading = SettingsBinder.Reading * 0.06857143f;
			}
			if (SettingsBinder.ApplyCompensation && inputDevice < InputDevice.INNODRO)
			{
				SettingsBinder.Reading = this.Interpolate(SettingsBinder.Reading, SettingsBinder.DeviceUnderTest.MeasurementUnit);
			}
			this.displayValue = SettingsBinder.Reading;
			// ZeroOffset changes only the displayed value, not SettingsBinder.Reading.
			this.displayValue += SettingsBinder.ZeroOffset;
			this.valueTextBox.Text = this.displayValue.ToString("###0.00");
			// The pulse flag is cleared after it is handled, so UpdateSelectedRow runs once per
			// pulse.
			if (this.scaleReader.ChannelOnePulsed)
			{
				this.UpdateSelectedRow();
				this.scaleReader.ChannelOnePulsed = false;
			}
		}
		/// <summary>
		/// For unit 2 the lookup runs on the scaled value and the result is divided back at the
		/// end.
		/// </summary>
		private float Interpolate(float value, short unit)
		{
			short index;
			float result;
			if (unit == 2)
			{
				result = value * 0.06857143f;
			}
			else
			{
				result = value;
			}
			index = 0;
			// The search expects column 0 to ascend. Row 0 holds key 0, so a negative value stops
			// at index 0 and gets that row's column 2 offset added.
			for (; index < this.calibrationRows; index = (short) (index + 1))
			{
				float tableLoad = this.calibrationTable[(int) index, 0];
				if (tableLoad == result)
				{
					result = result + this.calibrationTable[(int) index, 1];
					break;
				}
				if (tableLoad > result)
				{
					if (index == 0)
					{
						result = result + this.calibrationTable[(int) index, 2];
						break;
					}
					// Interpolates along the line through (x0, x0+o0) and (x1, x1+o1). With rows
					// (10, 1) and (20, 3), a value of 15 gives slope 1.2, intercept -1 and a
					// result of 17.
					float slope = (this.calibrationTable[(int) index, 0] + this.calibrationTable[(int) index, 1] - (this.calibrationTable[index - 1, 0] + this.calibrationTable[index - 1, 1])) / (this.calibrationTable[(int) index, 0] - this.calibrationTable[index - 1, 0]);
					float intercept = this.calibrationTable[index - 1, 0] + this.calibrationTable[index - 1, 1] - slope * this.calibrationTable[index - 1, 0];
					result = slope * result + intercept;
					break;
				}
			}
			// A value above the last key gets the last row's column 2 offset added;
			// LoadCalibrationTable never writes column 2.
			if (index >= this.calibrationRows)
			{
				result = result + this.calibrationTable[(int) (this.calibrationRows - 1), 2];
			}
			if (unit == 2)
			{
				return result / 0.06857143f;
			}
			return result;
		}
		private void LoadCalibrationTable()
		{
			// The array is fixed at 250 rows, so at most 249 database rows fit after the zero row
			// at index 0.
			this.calibrationTable = new float[250, 3];
			using (SqlCeCommand command = new SqlCeCommand("SELECT Load,Tara FROM LoadLevels", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					// Counting starts at 1 so row 0 stays all zeros as the lower anchor for
					// Interpolate, and calibrationRows ends at the number of rows read plus one.
					this.calibrationRows = 1;
					while (reader.Read())
					{
						// Column 0, the search key, takes the second selected field, and column 1,
						// the offset, takes the first.
						this.calibrationTable[(int) this.calibrationRows, 0] = (float) reader.GetDouble(1);
						this.calibrationTable[(int) this.calibrationRows, 1] = (float) reader.GetDouble(0);
						this.calibrationRows = (short) (this.calibrationRows + 1);
					}
				}
			}
		}
		private void OnExitClick(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void LoadWeights()
		{
			this.weightComboBox.Items.Clear();
			this.weightComboBox.Items.Add("Select");
			using (SqlCeCommand command = new SqlCeCommand("SELECT DISTINCT Weight FROM DUTManagement ORDER BY Weight", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// DISTINCT with ORDER BY gives one entry per weight in ascending order
						// after the "Select" placeholder.
						this.weightComboBox.Items.Add(reader.GetDouble(0).ToString("#.##"));
					}
				}
			}
			this.weightComboBox.SelectedIndex = 0;
		}
		private void LoadDuts()
		{
			this.dutComboBox.Items.Clear();
			this.dutComboBox.Items.Add("0 - No selection");
			using (SqlCeCommand command = new SqlCeCommand("SELECT ProductID, ProductDesc, ProductValue, ValueUnit, ProductPrice, ProdPriceType, ProductEmbedCode FROM ProductSettings", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						string valueType;
						// Column 3 equal to 1 takes precedence; column 4 is checked only if column
						// 3 is not 1.
						if (reader.GetInt16(3) == 1)
						{
							valueType = "Tape";
						}
						else if (reader.GetInt16(4) == 1)
						{
							valueType = "Scale";
						}
						else
						{
							valueType = "Unknown";
						}
						string embedCode;
						string priceType;
						if (reader.GetInt16(5) == 1)
						{
							priceType = "mtr";
						}
						else
						{
							priceType = "ft";
						}
						if (reader.IsDBNull(6))
						{
							embedCode = "NetW";
						}
						else
						{
							embedCode = reader.GetString(6);
						}
						ComboBox.ObjectCollection items = this.dutComboBox.Items;
						// A row with value 12.5, price type 1 and a null embed code becomes "Tape
						// 12.50mtr (NetW)" followed by column 2.
						string[] parts = new string[]
						{
							valueType,
							" ",
							reader.GetDouble(1).ToString("###0.00"),
							priceType,
							" (",
							embedCode,
							")",
							reader.GetString(2),
							""
						};
						items.Add(string.Concat(parts));
					}
				}
			}
			this.dutComboBox.Text = "0 - No selection";
		}
		private void LoadLengths(string productId)
		{
			this.lengthComboBox.Items.Clear();
			this.lengthComboBox.Items.Add("Please select");
			using (SqlCeCommand command = new SqlCeCommand("SELECT Tara FROM ProductSettings WHERE ProductID = @productId ORDER BY Tara ASC", SettingsBinder.SqlConnection))
			{
				// A null productId is bound as DBNull.Value, because AddWithValue cannot take a
				// null value.
				command.Parameters.AddWithValue("@productId", (object) productId ?? DBNull.Value);
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						this.lengthComboBox.Items.Add(reader.GetDouble(0).ToString("###0.00"));
					}
				}
			}
			this.lengthComboBox.SelectedIndex = 0;
		}
	}
}
