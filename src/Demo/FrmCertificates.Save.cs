/*
 * Handles the Save click on the certificate form by validating the inputs, reading the
 * traceability identifier from the selected certificate entry, and looking up that identifier's
 * row in PerProductionTraceabilityEvents to get a creation time. It then builds SQL command text
 * by joining fragments from EncodedStringTable with form values escaped by EscapeSql, and runs it
 * on the shared SettingsBinder.SqlConnection. When isLocked is set, a new identifier from
 * GenerateUniqueId is first used in a separate command and then passed into the main one.
 * Otherwise the main command uses the unit code from ItemListBox. The connection must already be
 * open, because nothing here opens it.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using App;
namespace Demo
{
    public partial class FrmCertificates : Form
    {
        /// <summary>
        /// Click Save Button。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SaveClicked(object sender, EventArgs e)
        {
            //錯誤值排除。
            if (ValidateInput() == false)
            {
                // ValidateInput has already shown its own message, so this returns without another
                // prompt.
                return;
            }
            //檢查元件有無被選擇。
            if (CertificateListBox.SelectedIndex < 0)
            {
                MessageBox.Show("請確認果體品質以及元件有無選擇!");
                return;
            }
            //取得防偽標籤識別碼。
            var perBlendProductionTraceabilityIdentification = SettingsBinder.ExtractBetween(CertificateListBox.Text);
            if (perBlendProductionTraceabilityIdentification == "")
            {
                return;
            }
            //找出採購當時的時間。
            SqlCeDataReader sqlCeReader;
            var selectCommand = new SqlCeCommand("SELECT * FROM PerProductionTraceabilityEvents " + "WHERE ProductionTraceabilityIdentification=@id", SettingsBinder.SqlConnection);
            selectCommand.Parameters.AddWithValue("@id", perBlendProductionTraceabilityIdentification ?? "");
            sqlCeReader = selectCommand.ExecuteReader();
            selectCommand.Dispose();
            string timeOfCreation, strPublickey, strAllSourceInformation, strAccountA, calculationTotalPrice, perProductString;
            // Only the first matching row is used. If no row matches, nothing is saved. A null in
            // column 0 is replaced by the current time, so timeOfCreation is always set before the
            // command text is built.
            if (sqlCeReader.Read())
            {
                if (sqlCeReader.IsDBNull(0))
                {
                    var time = DateTime.Now;
                    timeOfCreation = time.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    var time = sqlCeReader.GetDateTime(0);
                    timeOfCreation = time.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else
            {
                // The reader is closed on both paths so the shared connection is free for the
                // commands that follow.
                sqlCeReader.Close();
                return;
            }
            sqlCeReader.Close();
            calculationTotalPrice = descriptionTextBox.Text.Trim();
            // An empty field becomes an unquoted 0. Otherwise the text is escaped and quoted, so
            // "12.5" becomes '12.5' and O'Neil becomes 'O''Neil'.
            if (string.IsNullOrEmpty(calculationTotalPrice))
            {
                calculationTotalPrice = "0";
            }
            else
            {
                calculationTotalPrice = "'" + EscapeSql(calculationTotalPrice) + "'";
            }
            strAccountA = authorityTextBox.Text.Trim();
            // The same rule as the price applies here. ValidateInput has already rejected a blank
            // authorityTextBox, so after trimming the quoted form is what reaches the command.
            if (string.IsNullOrEmpty(strAccountA))
            {
                strAccountA = "0";
            }
            else
            {
                strAccountA = "'" + EscapeSql(strAccountA) + "'";
            }
            if (isLocked)
            {
                // The new identifier is used in two places: the separate command run just below
                // and the main command text. Both therefore carry the same value.
                strPublickey = GenerateUniqueId();
                // With AllowCustomCertificateNo set, the number typed in certificateNumberBox is
                // used as it stands. Otherwise GenerateCertificateNumber supplies it.
                if (SettingsBinder.AllowCustomCertificateNo)
                {
                    strAllSourceInformation = certificateNumberBox.Text;
                }
                else
                {
                    strAllSourceInformation = GenerateCertificateNumber();
                }
                // This command runs before the main one. It links the new identifier to the
                // selected traceability identifier.
                var perWeihgImformation = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(5717), strPublickey, EncodedStringTable.ReadString(5816), EscapeSql(perBlendProductionTraceabilityIdentification), EncodedStringTable.ReadString(4728)), SettingsBinder.SqlConnection);
                perWeihgImformation.ExecuteNonQuery();
                perWeihgImformation.Dispose();
                // Both date values use the yyyy-MM-dd HH:mm:ss format. One is the picker value and
                // the other is the moment of saving.
                perProductString = string.Concat(EncodedStringTable.ReadString(5853), strPublickey, EncodedStringTable.ReadString(4907), calculationTotalPrice, EncodedStringTable.ReadString(5926), timeOfCreation, EncodedStringTable.ReadString(5933), EscapeSql(strAllSourceInformation), EncodedStringTable.ReadString(5933), EscapeSql(codeBox.Text), EncodedStringTable.ReadString(5933), EscapeSql(issuerTextBox.Text), EncodedStringTable.ReadString(5933), EscapeSql(amountTextBox.Text), EncodedStringTable.ReadString(5933), datePicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), EncodedStringTable.ReadString(5933), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EncodedStringTable.ReadString(4907), EscapeSql(ExtractCode(typeComboBox.Text)), EncodedStringTable.ReadString(2374), strAccountA, EncodedStringTable.ReadString(5926), EscapeSql(perBlendProductionTraceabilityIdentification), EncodedStringTable.ReadString(5933), EscapeSql(notesTextBox.Text), EncodedStringTable.ReadString(5933), EscapeSql(remarkTextBox.Text), EncodedStringTable.ReadString(5942));
                saveButton.Enabled = true;
            }
            else
            {
                // Without the lock, the target is found through the unit code taken from the
                // selected ItemListBox entry, not through a new identifier.
                var productionUnitCode = SettingsBinder.ExtractBetween(ItemListBox.Text);
                perProductString =
                    string.Concat(EncodedStringTable.ReadString(5947),
                        calculationTotalPrice, EncodedStringTable.ReadString(6030), EscapeSql(codeBox.Text),
                        EncodedStringTable.ReadString(6069), EscapeSql(issuerTextBox.Text), EncodedStringTable.ReadString(6116),
                        EscapeSql(amountTextBox.Text), EncodedStringTable.ReadString(6151), datePicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                        EncodedStringTable.ReadString(6190), EscapeSql(ExtractCode(typeComboBox.Text)), EncodedStringTable.ReadString(6233),
                        strAccountA, EncodedStringTable.ReadString(6272), EscapeSql(notesTextBox.Text),
                        EncodedStringTable.ReadString(6311), EscapeSql(remarkTextBox.Text), EncodedStringTable.ReadString(6348),
                        EscapeSql(productionUnitCode), "'");
            }
            var perProduct = new SqlCeCommand(perProductString, SettingsBinder.SqlConnection);
            perProduct.ExecuteNonQuery();
            perProduct.Dispose();
            // The list is reloaded for the same traceability identifier so the saved change
            // appears.
            FillItemList(perBlendProductionTraceabilityIdentification);
        }
        private static string EscapeSql(string value)
        {
            // Single quotes are doubled so the value can sit inside a quoted SQL literal. A null
            // input is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        private string ExtractCode(string perProductionUnitCode)
        {
            // The code is the text before the first dash, so "A1-Water" gives "A1". Text with no
            // dash gives "0".
            var index = perProductionUnitCode.IndexOf("-");
            if (index < 0)
            {
                return "0";
            }
            return perProductionUnitCode.Substring(0, index);
        }
        private bool ValidateInput()
        {
            // The checks run in a fixed order. Only the first failing field shows its message and
            // stops the save.
            if (codeBox.Text.Trim() == "")
            {
                MessageBox.Show("請輸入產品名稱!");
                return false;
            }
            if (issuerTextBox.Text.Trim() == "")
            {
                MessageBox.Show("請輸入重量大小!");
                return false;
            }
            if (authorityTextBox.Text.Trim() == "")
            {
                MessageBox.Show("請確定用水構成是否是水及單價是否有填?");
                return false;
            }

            // A selection of "0" is rejected the same way as an empty one.
            if (typeComboBox.Text.Equals("") || typeComboBox.Text.Equals("0"))
            {
                MessageBox.Show("請確定產品品質及水質是否有點選!");
                return false;
            }
            return true;
        }
        /// <summary>
        ///  Generate a unique identification
        /// </summary>
        /// <returns>unique identification</returns>
        private string GenerateUniqueId()
        {
            var tempString = "";
            // A new Random is created on every call.
            var random = new Random();
            while (true)
            {
                var temp1I = random.NextDouble();
                var temp2I = random.Next(1000000, 2000000);
                // NextDouble is in [0, 1) and Next gives 1000000 to 1999999, so the sum lies in
                // [1000000, 2000000). It is formatted with a pattern from EncodedStringTable and
                // prefixed with a fragment from the same table.
                tempString = EncodedStringTable.ReadString(6726) + (temp1I + temp2I).ToString(EncodedStringTable.ReadString(1221));
                var computeTotalPriceSQLConn = new SqlCeCommand(
                    "SELECT * FROM PerProductionTraceabilityEvents WHERE ProductionTraceabilityIdentification = @id", SettingsBinder.SqlConnection);
                computeTotalPriceSQLConn.Parameters.AddWithValue("@id", tempString);
                var computeTotalPriceSQLReader = computeTotalPriceSQLConn.ExecuteReader();
                computeTotalPriceSQLConn.Dispose();
                // The loop keeps drawing until no row in PerProductionTraceabilityEvents has this
                // identifier. The first free value is returned.
                if (computeTotalPriceSQLReader.Read() == false)
                {
                    computeTotalPriceSQLReader.Close();
                    break;
                }
                computeTotalPriceSQLReader.Close();
            }
            return tempString;
        }
    }
}
