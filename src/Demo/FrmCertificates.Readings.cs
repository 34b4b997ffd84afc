/*
 * Reads and writes certificate data in a SQL Server Compact database over the shared connection on
 * SettingsBinder. Each SQL statement is built by concatenating text from EncodedStringTable with
 * values passed through EscapeSqlText, while EmbeddedDataReader supplies column ordinals, array
 * sizes and slot indexes. OnCertificateSelected takes a key from the selected entry, fills
 * ItemListBox through FillItemList, then checks for matching rows. SaveCertificate averages the
 * nullable reading columns of each selected row and writes every average back. FillDetailGrid
 * renders readings as formatted text, and FindCertificateName looks up a single string.
 */
using System;
using System.Globalization;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using App;

namespace Demo
{
    public partial class FrmCertificates : Form
    {
        private void SaveCertificate(string source, string certificate)
        {
            // This first statement runs before any query and does not use source. When certificate
            // is null, EscapeSqlText returns null, and string.Concat treats that as an empty
            // string.
            var command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4534), EscapeSqlText(certificate), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            command.ExecuteNonQuery();
            command.Dispose();

            // A null certificate selects by source alone. Otherwise a five-part statement adds the
            // certificate as a second escaped value between table text.
            if (certificate == null)
                command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4625), EscapeSqlText(source), EncodedStringTable.ReadString(4728)), SettingsBinder.SqlConnection);
            else
            {
                var parts = new string[EmbeddedDataReader.ReadInt(1109)];
                parts[EmbeddedDataReader.ReadInt(1113)] = EncodedStringTable.ReadString(4625);
                parts[EmbeddedDataReader.ReadInt(1117)] = EscapeSqlText(source);
                parts[EmbeddedDataReader.ReadInt(1121)] = EncodedStringTable.ReadString(4783);
                parts[EmbeddedDataReader.ReadInt(1125)] = EscapeSqlText(certificate);
                parts[EmbeddedDataReader.ReadInt(1129)] = EncodedStringTable.ReadString(1339);
                command = new SqlCeCommand(string.Concat(parts), SettingsBinder.SqlConnection);
            }
            var sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            while (sqlCeDataReader.Read())
            {
                // The total and count restart from the embedded starting values on every row, so
                // each row's average is independent of the rows before it.
                var total = EmbeddedDataReader.ReadDouble(1133);
                var count = EmbeddedDataReader.ReadInt(1141);
                // Invariant culture keeps the decimal separator a period whatever the UI culture
                // is, so the number stays valid inside SQL text. The update then uses this value.
                var value = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1145)).ToString(CultureInfo.InvariantCulture);

                // Each of the five blocks adds a column only when it is not DB null. A null
                // reading is therefore left out of both the sum and the count instead of counting
                // as zero.
                if (!sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1149)))
                {
                    total += sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1153));
                    count += EmbeddedDataReader.ReadInt(1157);
                }

                if (!sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1161)))
                {
                    total += sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1165));
                    count += EmbeddedDataReader.ReadInt(1169);
                }

                if (!sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1173)))
                {
                    total += sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1177));
                    count += EmbeddedDataReader.ReadInt(1181);
                }

                if (!sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1185)))
                {
                    total += sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1189));
                    count += EmbeddedDataReader.ReadInt(1193);
                }

                if (!sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1197)))
                {
                    total += sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1201));
                    count += EmbeddedDataReader.ReadInt(1205);
                }

                // The average is the sum divided by the number of readings present, so a total of
                // 6.0 with a count of 2 gives 3.0.
                total /= count;
                // The update statement interleaves table text with the escaped certificate, the
                // row's value and the average, which is also formatted with invariant culture.
                var updateParts = new string[EmbeddedDataReader.ReadInt(1209)];
                updateParts[EmbeddedDataReader.ReadInt(1213)] = EncodedStringTable.ReadString(4830);
                updateParts[EmbeddedDataReader.ReadInt(1217)] = EscapeSqlText(certificate);
                updateParts[EmbeddedDataReader.ReadInt(1221)] = EncodedStringTable.ReadString(4907);
                updateParts[EmbeddedDataReader.ReadInt(1225)] = value;
                updateParts[EmbeddedDataReader.ReadInt(1229)] = EncodedStringTable.ReadString(2374);
                updateParts[EmbeddedDataReader.ReadInt(1233)] = total.ToString(CultureInfo.InvariantCulture);
                updateParts[EmbeddedDataReader.ReadInt(1237)] = EncodedStringTable.ReadString(1345);
                command = new SqlCeCommand(string.Concat(updateParts), SettingsBinder.SqlConnection);
                command.ExecuteNonQuery();
                command.Dispose();
            }

            // The reader is closed only after every row has been averaged and written back.
            sqlCeDataReader.Close();
        }

        private void OnCertificateSelected(object sender, EventArgs e)
        {
            // Clearing here leaves the list empty even when one of the early returns below is
            // taken. FillItemList clears it again before refilling.
            this.ItemListBox.Items.Clear();

            // When the selected index is below the embedded threshold, the method returns with the
            // list left empty.
            if (this.CertificateListBox.SelectedIndex < EmbeddedDataReader.ReadInt(1241))
                return;

            var text = SettingsBinder.ExtractBetween(this.CertificateListBox.Text);

            if (text == "")
                return;

            this.FillItemList(text);

            // This has the same shape as the source-only query in SaveCertificate, keyed here by
            // the extracted text. Only whether a row exists matters: if one does, a fixed entry is
            // added after the items.
            var command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4625), EscapeSqlText(text), EncodedStringTable.ReadString(4728)), SettingsBinder.SqlConnection);
            var sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            if (sqlCeDataReader.Read())
                this.ItemListBox.Items.Add(EncodedStringTable.ReadString(4914));

            sqlCeDataReader.Close();
        }

        private void FillItemList(string certificate)
        {
            this.ItemListBox.Items.Clear();

            // The certificate is escaped so that an apostrophe in it stays inside the quoted
            // literal.
            var command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4945), EscapeSqlText(certificate), EncodedStringTable.ReadString(5127)), SettingsBinder.SqlConnection);
            var sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            // Each row becomes one entry made of two string columns joined by table text.
            while (sqlCeDataReader.Read())
                this.ItemListBox.Items.Add(string.Concat(sqlCeDataReader.GetString(EmbeddedDataReader.ReadInt(1245)), EncodedStringTable.ReadString(5190), sqlCeDataReader.GetString(EmbeddedDataReader.ReadInt(1249)), EncodedStringTable.ReadString(1345)));

            sqlCeDataReader.Close();
        }

        private void FillDetailGrid(string certificate, string item)
        {
            // Assigning RowCount resets the grid before any rows are appended.
            this.certificatesGrid.RowCount = EmbeddedDataReader.ReadInt(1253);

            var command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(2233), EscapeSqlText(certificate), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            var sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            // Only the first row of this query is read.
            if (sqlCeDataReader.Read())
            {
                var aimTime = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1257));
                var pieceTime = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1261));
            }

            sqlCeDataReader.Close();

            // A null item lists every row for the certificate. Otherwise the item narrows the
            // rows, built the same way SaveCertificate narrows by certificate.
            if (item == null)
                command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(4625), EscapeSqlText(certificate), EncodedStringTable.ReadString(5195)), SettingsBinder.SqlConnection);
            else
            {
                var parts = new string[EmbeddedDataReader.ReadInt(1265)];
                parts[EmbeddedDataReader.ReadInt(1269)] = EncodedStringTable.ReadString(4625);
                parts[EmbeddedDataReader.ReadInt(1273)] = EscapeSqlText(certificate);
                parts[EmbeddedDataReader.ReadInt(1277)] = EncodedStringTable.ReadString(4783);
                parts[EmbeddedDataReader.ReadInt(1281)] = EscapeSqlText(item);
                parts[EmbeddedDataReader.ReadInt(1285)] = EncodedStringTable.ReadString(2849);
                command = new SqlCeCommand(string.Concat(parts), SettingsBinder.SqlConnection);
            }
            sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            while (sqlCeDataReader.Read())
            {
                string val;
                // Each of the five nullable columns becomes an empty cell when it is DB null.
                // Otherwise it is formatted with the same format string from the table.
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1289)))
                    val = "";
                else
                    val = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1293)).ToString(EncodedStringTable.ReadString(5304));

                string val2;
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1297)))
                    val2 = "";
                else
                    val2 = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1301)).ToString(EncodedStringTable.ReadString(5304));

                string val3;
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1305)))
                    val3 = "";
                else
                    val3 = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1309)).ToString(EncodedStringTable.ReadString(5304));

                string val4;
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1313)))
                    val4 = "";
                else
                    val4 = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1317)).ToString(EncodedStringTable.ReadString(5304));

                string val5;
                if (sqlCeDataReader.IsDBNull(EmbeddedDataReader.ReadInt(1321)))
                    val5 = "";
                else
                    val5 = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1325)).ToString(EncodedStringTable.ReadString(5304));

                var row = new string[EmbeddedDataReader.ReadInt(1329)];
                // The first cell has no null check, unlike the five cells that follow it.
                row[EmbeddedDataReader.ReadInt(1333)] = sqlCeDataReader.GetDouble(EmbeddedDataReader.ReadInt(1337)).ToString(EncodedStringTable.ReadString(5304));
                row[EmbeddedDataReader.ReadInt(1341)] = val;
                row[EmbeddedDataReader.ReadInt(1345)] = val2;
                row[EmbeddedDataReader.ReadInt(1349)] = val3;
                row[EmbeddedDataReader.ReadInt(1353)] = val4;
                row[EmbeddedDataReader.ReadInt(1357)] = val5;

                // Rows are appended in the order the reader returns them.
                this.certificatesGrid.Rows.Add(row);
            }

            sqlCeDataReader.Close();
        }

        private string FindCertificateName(string certificate)
        {
            var command = new SqlCeCommand(string.Concat(EncodedStringTable.ReadString(5315), EscapeSqlText(certificate), EncodedStringTable.ReadString(1339)), SettingsBinder.SqlConnection);
            var sqlCeDataReader = command.ExecuteReader();
            command.Dispose();

            // The result stays null when the query returns no row. Only the first row's string
            // column is used.
            string name = null;
            if (sqlCeDataReader.Read())
                name = sqlCeDataReader.GetString(EmbeddedDataReader.ReadInt(1361));

            sqlCeDataReader.Close();
            return name;
        }

        private static string EscapeSqlText(string value)
        {
            // Doubling each apostrophe keeps the value inside a single-quoted SQL literal, so
            // "it's" becomes "it''s". A null value is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
