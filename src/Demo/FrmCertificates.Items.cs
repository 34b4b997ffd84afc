using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using App;

namespace Demo
{
    public partial class FrmCertificates : Form
    {
        private string GenerateCertificateNumber()
        {
            SqlCeDataReader sqlCeDataReader;
            string yearCode;
            string prefix;
            DateTime now;
            int year;
            short num = (short)EmbeddedDataReader.ReadInt(1661);
            string[] sQuery = new string[EmbeddedDataReader.ReadInt(1665)];
            sQuery[EmbeddedDataReader.ReadInt(1669)] = EncodedStringTable.ReadString(6735);
            now = DateTime.Now;
            sQuery[EmbeddedDataReader.ReadInt(1673)] = now.ToString(EncodedStringTable.ReadString(6850));
            sQuery[EmbeddedDataReader.ReadInt(1677)] = EncodedStringTable.ReadString(6869);
            now = DateTime.Now;
            sQuery[EmbeddedDataReader.ReadInt(1681)] = now.ToString(EncodedStringTable.ReadString(5696));
            sQuery[EmbeddedDataReader.ReadInt(1685)] = EncodedStringTable.ReadString(1339);
            SqlCeCommand sqlCeCommand = new SqlCeCommand(string.Concat(sQuery), SettingsBinder.SqlConnection);
            sqlCeDataReader = sqlCeCommand.ExecuteReader();
            sqlCeCommand.Dispose();
            while (sqlCeDataReader.Read())
            {
                num = (short)(num + EmbeddedDataReader.ReadInt(1689));
            }
            if (DateTime.Now.Month > EmbeddedDataReader.ReadInt(1693))
            {
                string str = DateTime.Now.Year.ToString(EncodedStringTable.ReadString(6884));
                string str1 = EncodedStringTable.ReadString(6893);
                year = DateTime.Now.Year + EmbeddedDataReader.ReadInt(1697);
                yearCode = string.Concat(str, str1, year.ToString(EncodedStringTable.ReadString(6884)).Substring(EmbeddedDataReader.ReadInt(1701), EmbeddedDataReader.ReadInt(1705)));
            }
            else
            {
                year = DateTime.Now.Year - EmbeddedDataReader.ReadInt(1709);
                string str2 = year.ToString(EncodedStringTable.ReadString(6884));
                string str3 = EncodedStringTable.ReadString(6893);
                year = DateTime.Now.Year;
                yearCode = string.Concat(str2, str3, year.ToString(EncodedStringTable.ReadString(6884)).Substring(EmbeddedDataReader.ReadInt(1713), EmbeddedDataReader.ReadInt(1717)));
            }
            sqlCeDataReader.Close();
            sqlCeCommand = new SqlCeCommand(EncodedStringTable.ReadString(6896), SettingsBinder.SqlConnection);
            sqlCeDataReader = sqlCeCommand.ExecuteReader();
            sqlCeCommand.Dispose();
            if (sqlCeDataReader.Read())
            {
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1721)))
                {
                    prefix = null;
                }
                else
                {
                    prefix = sqlCeDataReader.GetString(EmbeddedDataReader.ReadInt(1725));
                }
            }
            else
            {
                prefix = null;
            }
            sqlCeDataReader.Close();
            if (prefix == null)
            {
                string[] parts = new string[EmbeddedDataReader.ReadInt(1729)];
                parts[EmbeddedDataReader.ReadInt(1733)] = num.ToString(EncodedStringTable.ReadString(6884));
                parts[EmbeddedDataReader.ReadInt(1737)] = EncodedStringTable.ReadString(6983);
                now = DateTime.Now;
                parts[EmbeddedDataReader.ReadInt(1741)] = now.ToString(EncodedStringTable.ReadString(6986));
                parts[EmbeddedDataReader.ReadInt(1745)] = EncodedStringTable.ReadString(6983);
                parts[EmbeddedDataReader.ReadInt(1749)] = yearCode;
                return string.Concat(parts);
            }
            string[] prefixedParts = new string[EmbeddedDataReader.ReadInt(1753)];
            prefixedParts[EmbeddedDataReader.ReadInt(1757)] = prefix;
            prefixedParts[EmbeddedDataReader.ReadInt(1761)] = EncodedStringTable.ReadString(6983);
            prefixedParts[EmbeddedDataReader.ReadInt(1765)] = num.ToString(EncodedStringTable.ReadString(6884));
            prefixedParts[EmbeddedDataReader.ReadInt(1769)] = EncodedStringTable.ReadString(6983);
            now = DateTime.Now;
            prefixedParts[EmbeddedDataReader.ReadInt(1773)] = now.ToString(EncodedStringTable.ReadString(6986));
            prefixedParts[EmbeddedDataReader.ReadInt(1777)] = EncodedStringTable.ReadString(6983);
            prefixedParts[EmbeddedDataReader.ReadInt(1781)] = yearCode;
            return string.Concat(prefixedParts);
        }

        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            SqlCeCommand sqlCeCommand;
            if (addButton.Text == EncodedStringTable.ReadString(6993))
            {
                currentCode = SettingsBinder.ExtractBetween(CertificateListBox.Text);
                if (currentCode == "")
                {
                    return;
                }
                if (certificatesGrid.SelectedRows.Count == 0)
                {
                    attachmentTextBox.Clear();
                    return;
                }
                DataGridViewRow SelectedRow = certificatesGrid.SelectedRows[EmbeddedDataReader.ReadInt(1785)];
                if (SelectedRow != null)
                {
                    if (SelectedRow.Cells[EmbeddedDataReader.ReadInt(1789)].Value != null)
                    {
                        currentName = SelectedRow.Cells[EmbeddedDataReader.ReadInt(1793)].Value.ToString();
                        attachmentTextBox.Text = SelectedRow.Cells[EmbeddedDataReader.ReadInt(1797)].Value.ToString();
                        addButton.Text = EncodedStringTable.ReadString(7002);
                        return;
                    }
                    attachmentTextBox.Clear();
                    return;
                }
                attachmentTextBox.Clear();
                return;
            }
            if (string.IsNullOrEmpty(attachmentTextBox.Text))
            {
                MessageBox.Show(EncodedStringTable.ReadString(7011));
                attachmentTextBox.Focus();
                return;
            }
            if (!SettingsBinder.IsNumeric(attachmentTextBox.Text))
            {
                MessageBox.Show(EncodedStringTable.ReadString(7011));
                attachmentTextBox.Focus();
                return;
            }
            if (currentRecordId == null)
            {
                string[] strArrays = new string[EmbeddedDataReader.ReadInt(1801)];
                strArrays[EmbeddedDataReader.ReadInt(1805)] = EncodedStringTable.ReadString(7106);
                strArrays[EmbeddedDataReader.ReadInt(1809)] = EscapeSqlValue(attachmentTextBox.Text);
                strArrays[EmbeddedDataReader.ReadInt(1813)] = EncodedStringTable.ReadString(7203);
                strArrays[EmbeddedDataReader.ReadInt(1817)] = EscapeSqlValue(currentCode);
                strArrays[EmbeddedDataReader.ReadInt(1821)] = EncodedStringTable.ReadString(7238);
                strArrays[EmbeddedDataReader.ReadInt(1825)] = EscapeSqlValue(currentName);
                strArrays[EmbeddedDataReader.ReadInt(1829)] = EncodedStringTable.ReadString(7283);
                sqlCeCommand = new SqlCeCommand(string.Concat(strArrays), SettingsBinder.SqlConnection);
            }
            else
            {
                string[] strArrays = new string[EmbeddedDataReader.ReadInt(1833)];
                strArrays[EmbeddedDataReader.ReadInt(1837)] = EncodedStringTable.ReadString(7106);
                strArrays[EmbeddedDataReader.ReadInt(1841)] = EscapeSqlValue(attachmentTextBox.Text);
                strArrays[EmbeddedDataReader.ReadInt(1845)] = EncodedStringTable.ReadString(7203);
                strArrays[EmbeddedDataReader.ReadInt(1849)] = EscapeSqlValue(currentCode);
                strArrays[EmbeddedDataReader.ReadInt(1853)] = EncodedStringTable.ReadString(7238);
                strArrays[EmbeddedDataReader.ReadInt(1857)] = EscapeSqlValue(currentName);
                strArrays[EmbeddedDataReader.ReadInt(1861)] = EncodedStringTable.ReadString(7336);
                strArrays[EmbeddedDataReader.ReadInt(1865)] = EscapeSqlValue(currentRecordId);
                strArrays[EmbeddedDataReader.ReadInt(1869)] = EncodedStringTable.ReadString(1339);
                sqlCeCommand = new SqlCeCommand(string.Concat(strArrays), SettingsBinder.SqlConnection);
            }
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.Dispose();
            FillDetailGrid(currentCode, currentRecordId);
            attachmentTextBox.Clear();
            currentCode = "";
            currentName = "";
            addButton.Text = EncodedStringTable.ReadString(6993);
        }

        private void OnModuleSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ItemListBox.SelectedIndex < 0)
            {
                this.certificateNumberBox.Clear();
                this.isLocked = false;
                this.descriptionTextBox.Clear();
                this.codeBox.Clear();
                this.issuerTextBox.Clear();
                this.authorityTextBox.Clear();
                this.amountTextBox.Clear();
                this.notesTextBox.Clear();
                this.remarkTextBox.Clear();
                this.typeComboBox.SelectedIndex = -1;
                this.saveButton.Enabled = false;
                return;
            }
            string str = SettingsBinder.ExtractBetween(this.CertificateListBox.Text);
            if (str == "")
            {
                this.certificateNumberBox.Clear();
                this.isLocked = false;
                this.descriptionTextBox.Clear();
                this.codeBox.Clear();
                this.issuerTextBox.Clear();
                this.authorityTextBox.Clear();
                this.amountTextBox.Clear();
                this.notesTextBox.Clear();
                this.remarkTextBox.Clear();
                this.typeComboBox.SelectedIndex = -1;
                this.saveButton.Enabled = false;
                return;
            }
            string str1 = SettingsBinder.ExtractBetween(this.ItemListBox.Text);
            if (str1 == "")
            {
                this.certificateNumberBox.Clear();
                this.isLocked = false;
                this.descriptionTextBox.Clear();
                this.codeBox.Clear();
                this.issuerTextBox.Clear();
                this.authorityTextBox.Clear();
                this.amountTextBox.Clear();
                this.notesTextBox.Clear();
                this.remarkTextBox.Clear();
                this.typeComboBox.SelectedIndex = -1;
                str1 = null;
                this.saveButton.Enabled = false;
            }
            this.FillDetailGrid(str, str1);
            if (str1 != null)
            {
                this.LoadCertificate(str1);
                this.saveButton.Enabled = true;
            }
            else
            {
                this.saveButton.Enabled = false;
                this.certificateNumberBox.Text = EncodedStringTable.ReadString(4914);
                if (SettingsBinder.AllowCustomCertificateNo)
                {
                    this.certificateNumberBox.ReadOnly = false;
                }
                else
                {
                    this.certificateNumberBox.ReadOnly = true;
                }
                this.isLocked = true;
                this.descriptionTextBox.Clear();
                this.codeBox.Clear();
                this.issuerTextBox.Clear();
                this.amountTextBox.Clear();
                this.authorityTextBox.Clear();
                this.typeComboBox.SelectedIndex = -1;
            }
            this.attachmentTextBox.Clear();
            this.addButton.Text = EncodedStringTable.ReadString(6993);
            this.currentCode = "";
            this.currentName = "";
            this.currentRecordId = str1;
        }
    }
}
