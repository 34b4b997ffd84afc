/*
 * Loads the points of a chosen screed length and draws them, then records each reading against the
 * selected point. OnLengthSelected reads the screed's non-deleted points from SQL CE into the grid
 * and chartPoints, and sets both chart axes for the device's unit. UpdateSelectedRow writes a
 * reading to the selected row, computes its deviation and colours the row by tolerance. It then
 * widens the Y axis if needed, stores the point, redraws the series and advances the selection.
 * Both methods share chartPoints and axisScale, so a length must be loaded before readings map to
 * rows.
 */
#region

using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App;
using Demo.Properties;
using DaldeVex;

#endregion

namespace Demo
{
    public partial class MainForm : Form
    {
        private void OnLengthSelected(object sender, EventArgs e)
        {
            // Clears rows left from the previous length before reloading.
            dataGrid.RowCount = 0;
                // Index 0 is skipped, so only later entries load data.
                if (lengthComboBox.SelectedIndex > 0)
                {
                    if (lengthComboBox.Text != "")
                    {
                        SqlCeDataReader reader;
                        var screedId = lengthComboBox.Text;
                        var queryStr = QryStrings.ListScreedPoints;
                        // The id is bound as a parameter. The appended clauses keep non-deleted
                        // rows and order them by measurement order, so grid rows and chartPoints
                        // entries line up.
                        queryStr = string.Concat(queryStr, "AND SCREED_ID = @screedId ");
                        queryStr = queryStr + "AND " + DB.MEASUREMENTS_FIELD_IS_DELETED + " = ";
                        queryStr = queryStr + 0;
                        queryStr = queryStr + " ORDER BY " + DB.MEASUREMENTS_FIELD_MEASUREMNET_ORDER + " ";
                        var command = new SqlCeCommand(queryStr, SettingsBinder.SqlConnection);
                        command.Parameters.AddWithValue("@screedId", screedId);
                        reader = command.ExecuteReader();
                        command.Dispose();
                        var j = 0;

                        while (reader.Read())
                        {
                            // Row j matches chartPoints[j]; UpdateSelectedRow relies on this by
                            // using the row index. Cell 0 stays empty until a reading, cell 1
                            // shows column 3 to two decimals, and each point's Y starts at 0.
                            var row = dataGrid.Rows.Add(
                                new object[] {null, reader.GetDouble(3).ToString("0.00")});
                            chartPoints[j, 0] = (float) reader.GetDouble(2);
                            chartPoints[j, 1] = 0F;
                            j++;
                        }
                        reader.Close();
                        // Rows[0] throws when the query returned nothing; the empty catch lets the
                        // axis setup continue.
                        try
                        {
                            dataGrid.Rows[0].Selected = true;
                        }
                        catch (Exception)
                        {
                        }

                        if (dataGrid.RowCount > 1)
                        {
                            dataGrid.Rows[1].Selected = true;
                        }

                        // Millimetres give a Y range of -1000 to 1000 with ticks every 500. Feet
                        // give ±3.28 with ticks every 1.
                        if (SettingsBinder.DeviceUnderTest.MeasurementUnit == MeasurementUnits.MilimetersUnit)
                        {
                            axisScale = 1000.0;
                            dataGrid.Columns[2].Name = Resources.DeviationFromHorizontalPlaneInMilimeters;
                            resultChart.ChartAreas[0].AxisY.Minimum = axisScale*-1.0;
                            resultChart.ChartAreas[0].AxisY.Maximum = axisScale;
                            resultChart.ChartAreas[0].AxisY.Interval = 500.0;
                            resultChart.ChartAreas[0].AxisY.Title = Resources.DeviationInMilimeters;
                        }
                        else
                        {
                            axisScale = 3.28;
                            dataGrid.Columns[2].Name = Resources.DeviationFromHorizontalPlaneInFeet;
                            resultChart.ChartAreas[0].AxisY.Minimum = axisScale*-1.0;
                            resultChart.ChartAreas[0].AxisY.Maximum = axisScale;
                            resultChart.ChartAreas[0].AxisY.Interval = 1.0;
                            resultChart.ChartAreas[0].AxisY.Title = Resources.DeviationInFeet;
                        }

                        resultChart.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Near;
                        // The selected text is the length and sets the X maximum; Convert.ToSingle
                        // throws if it is not numeric.
                        var num = Convert.ToSingle(screedId);
                        resultChart.ChartAreas[0].AxisX.Minimum = 0.0;
                        resultChart.ChartAreas[0].AxisX.Maximum = num;
                        float num3;
                        // Tick spacing grows with length: 30 gives 5, 50 gives 10, 120 gives 25,
                        // 300 gives 50.
                        if (num < 50f)
                        {
                            num3 = 5f;
                        }
                        else if (num <= 100f)
                        {
                            num3 = 10f;
                        }
                        else if (num <= 200f)
                        {
                            num3 = 25f;
                        }
                        else
                        {
                            num3 = 50f;
                        }

                        resultChart.ChartAreas[0].AxisX.Interval = num3;
                        if (SettingsBinder.DeviceUnderTest.MeasurementUnit == MeasurementUnits.MilimetersUnit)
                        {
                            resultChart.ChartAreas[0].AxisX.Title = Resources.DistanceInMeters;
                        }
                        else
                        {
                            resultChart.ChartAreas[0].AxisX.Title = Resources.DistanceInFeets;
                        }

                        resultChart.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
                        resultChart.Series[DB.Y_AXE_FIELD].Points.Clear();
                        // Draws a zero baseline point at each tick. For length 30 with step 5 that
                        // is X = 0, 5, ..., 30, seven points.
                        for (var i = (float) resultChart.ChartAreas[0].AxisX.Minimum;
                            i <= resultChart.ChartAreas[0].AxisX.Maximum;
                            i += num3)
                        {
                            resultChart.Series[DB.Y_AXE_FIELD].Points.AddXY(i, 0.0);
                        }
                    }
                }
            }

        private void TakeReading(object sender, EventArgs e)
        {
            UpdateSelectedRow();
        }

        /// <summary>
        /// Returns without change unless a row is selected and its cell 1 parses as a float.
        /// </summary>
        private void UpdateSelectedRow()
        {
            if (dataGrid.SelectedRows.Count == 0)
            {
                return;
            }
            var index = dataGrid.SelectedRows[0].Index;
            if (dataGrid.Rows[index] == null)
            {
                return;
            }
            if (dataGrid.Rows[index].Cells[1].Value == null)
            {
                return;
            }
            float result;
            if (!float.TryParse(dataGrid.Rows[index].Cells[1].Value.ToString(), out result))
            {
                return;
            }

            // Marks the readings as changed before any output is written.
            readingsUnsaved = true;
            dataGrid.Rows[index].Cells[0].Value = valueTextBox.Text;
            float num3;
            if (SettingsBinder.DeviceUnderTest.MeasurementUnit == MeasurementUnits.MilimetersUnit)
            {
                // Deviation is displayValue minus the reference, scaled to millimetres. For
                // example, 2.5 minus 2.0 gives 500.
                num3 = (displayValue - result)*1000f;
                dataGrid.Rows[index].Cells[2].Value = num3.ToString();
            }
            else
            {
                num3 = displayValue - result;
                dataGrid.Rows[index].Cells[2].Value = num3.ToString("0.##");
            }
          
            // The tolerance limits are compared in the same unit as the deviation.
            if ((num3 > SettingsBinder.DeviceUnderTest.UpperTolerance) || (num3 < SettingsBinder.DeviceUnderTest.LowerTolerance))
            {
                dataGrid.Rows[index].DefaultCellStyle.BackColor = Color.LightCoral;
                
            }
            else
            {
                dataGrid.Rows[index].DefaultCellStyle.BackColor = Color.YellowGreen;
                
            }

            // When a deviation falls outside ±axisScale, the range becomes (truncated magnitude +
            // 1) × 5. A value of -1234.7 gives 1234, so the range is ±6175 with interval 100. A
            // value of 4.2 gives 4, so the range is ±25 with interval 10.
            if ((num3 > axisScale) || (num3 < (axisScale*-1.0)))
            {
                var num2 = (short) (num3/1.0);
                if (num2 < 0)
                {
                    num2 = (short) (num2*-1);
                }
                axisScale = (num2 + 1)*5;
                resultChart.ChartAreas[0].AxisY.Minimum = axisScale*-1.0;
                resultChart.ChartAreas[0].AxisY.Maximum = axisScale;
                double y;
                if (axisScale < 20.0)
                {
                    y = 5.0;
                }
                else if (axisScale < 50.0)
                {
                    y = 10.0;
                }
                else if (axisScale < 250.0)
                {
                    y = 25.0;
                }
                else if (axisScale < 500.0)
                {
                    y = 50.0;
                }
                else
                {
                    y = 100.0;
                }
                resultChart.ChartAreas[0].AxisY.Interval = y;
            }

            // The X position comes from the reference value. In millimetres 2000 becomes 2, and in
            // feet it is divided by 0.3048.
            if (SettingsBinder.DeviceUnderTest.MeasurementUnit == MeasurementUnits.MilimetersUnit)
            {
                chartPoints[index, 0] = result/1000f;
            }
            else
            {
                chartPoints[index, 0] = result/0.3048f;
            }
            // The deviation is stored as the point's Y, replacing the 0 set at load.
            chartPoints[index, 1] = num3;

            resultChart.Series[DB.Y_AXE_FIELD].Points.Clear();
            var j = 0;
            // Rebuilds the series from chartPoints in order. It stops once an X passes the axis
            // maximum, or when the next entry's X is not greater than the previous one, which ends
            // at the first non-increasing distance.
            while (chartPoints[j, 0] <= resultChart.ChartAreas[0].AxisX.Maximum)
            {
                var num5 = resultChart.Series[DB.Y_AXE_FIELD].Points.AddXY(
                    chartPoints[j, 0],
                    (double) chartPoints[j, 1]);
                    
                j++;
                if (chartPoints[j, 0] <= chartPoints[j - 1, 0])
                {
                    break;
                }
            }
            dataGrid.ClearSelection();
            // Moves the selection to the next row and wraps to row 0 after the last, so successive
            // readings walk the points.
            if (index < (dataGrid.RowCount - 1))
            {
                dataGrid.Rows[index + 1].Selected = true;
            }
            else
            {
                dataGrid.Rows[0].Selected = true;
            }
            // In both units, when the reference is a whole multiple of 1000, the current value
            // text is copied into setValueTextBox.
            if (SettingsBinder.DeviceUnderTest.MeasurementUnit == MeasurementUnits.MilimetersUnit)
            {
                if ((result%1000f) == 0f)
                {
                    setValueTextBox.Text = valueTextBox.Text;
                }
            }
            else if ((result%1000f) == 0f)
            {
                setValueTextBox.Text = valueTextBox.Text;
            }
        }
    }
}
