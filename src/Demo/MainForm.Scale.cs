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
			InputDevice inputDevice = SettingsBinder.InputDevice;
			switch ((int) inputDevice)
			{
			case 0 :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.configReader.WriteCommand("GETVERSIONINFO");
					if (this.configReader.DeviceTitle.Length > 10)
					{
						this.commentTextBox.Text = this.configReader.SerialNumber;
						SettingsBinder.ShowDeviceInfo = false;
					}
				}
				this.paintCount = this.configReader.ReadIntValue(SettingsBinder.CounterChannel);
				if (SettingsBinder.IsEnabledRow2)
				{
					SettingsBinder.Reading = (float) this.paintCount * SettingsBinder.ProbeScaleFactor * 1000;
				}
				else
				{
					SettingsBinder.Reading = (float) this.paintCount * SettingsBinder.ProbeScaleFactor;
				}
				break;
			case 2 :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.commentTextBox.Text = "Scale overfull";
					SettingsBinder.ShowDeviceInfo = false;
				}
				SettingsBinder.Reading = this.configReader.ReadMeasurement();
				break;
			case 3 :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.commentTextBox.Text = "Scale offline";
					SettingsBinder.ShowDeviceInfo = false;
				}
				break;
			case 1 :
				if (SettingsBinder.ShowDeviceInfo)
				{
					this.commentTextBox.Text = "Scale error";
					SettingsBinder.ShowDeviceInfo = false;
				}
				SettingsBinder.Reading = this.configReader.ReadMeasurement();
				break;
			}
			if (!this.isPaused)
			{
				this.refreshCounter = this.refreshCounter + 1;
				if (this.refreshCounter > 25)
				{
					this.plotPictureBox.Invalidate();
				}
			}
			if (SettingsBinder.DeviceUnderTest.MeasurementUnit == 2 && inputDevice < InputDevice.INNODRO)
			{
				SettingsBinder.Reading = SettingsBinder.Reading * 0.06857143f;
			}
			if (SettingsBinder.ApplyCompensation && inputDevice < InputDevice.INNODRO)
			{
				SettingsBinder.Reading = this.Interpolate(SettingsBinder.Reading, SettingsBinder.DeviceUnderTest.MeasurementUnit);
			}
			this.displayValue = SettingsBinder.Reading;
			this.displayValue += SettingsBinder.ZeroOffset;
			this.valueTextBox.Text = this.displayValue.ToString("###0.00");
			if (this.configReader.ChannelOnePulsed)
			{
				this.UpdateSelectedRow();
				this.configReader.ChannelOnePulsed = false;
			}
		}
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
					float slope = (this.calibrationTable[(int) index, 0] + this.calibrationTable[(int) index, 1] - (this.calibrationTable[index - 1, 0] + this.calibrationTable[index - 1, 1])) / (this.calibrationTable[(int) index, 0] - this.calibrationTable[index - 1, 0]);
					float intercept = this.calibrationTable[index - 1, 0] + this.calibrationTable[index - 1, 1] - slope * this.calibrationTable[index - 1, 0];
					result = slope * result + intercept;
					break;
				}
			}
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
			this.calibrationTable = new float[250, 3];
			using (SqlCeCommand command = new SqlCeCommand("SELECT Load,Tara FROM LoadLevels", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					this.calibrationRows = 1;
					while (reader.Read())
					{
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
		private void LoadUnits()
		{
			this.channelComboBox.Items.Clear();
			this.channelComboBox.Items.Add("Select");
			using (SqlCeCommand command = new SqlCeCommand("SELECT DISTINCT Weight FROM DUTManagement ORDER BY Weight", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						this.channelComboBox.Items.Add(reader.GetDouble(0).ToString("#.##"));
					}
				}
			}
			this.channelComboBox.SelectedIndex = 0;
		}
		private void LoadRecords()
		{
			this.modeComboBox.Items.Clear();
			this.modeComboBox.Items.Add("0 - No selection");
			using (SqlCeCommand command = new SqlCeCommand("SELECT ProductID, ProductDesc, ProductValue, ValueUnit, ProductPrice, ProdPriceType, ProductEmbedCode FROM ProductSettings", SettingsBinder.SqlConnection))
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						string valueType;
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
						ComboBox.ObjectCollection items = this.modeComboBox.Items;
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
			this.modeComboBox.Text = "0 - No selection";
		}
		private void LoadValues(string productId)
		{
			this.cameraComboBox.Items.Clear();
			this.cameraComboBox.Items.Add("Please select");
			using (SqlCeCommand command = new SqlCeCommand("SELECT Tara FROM ProductSettings WHERE ProductID = @productId ORDER BY Tara ASC", SettingsBinder.SqlConnection))
			{
				command.Parameters.AddWithValue("@productId", (object) productId ?? DBNull.Value);
				using (SqlCeDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						this.cameraComboBox.Items.Add(reader.GetDouble(0).ToString("###0.00"));
					}
				}
			}
			this.cameraComboBox.SelectedIndex = 0;
		}
	}
}
