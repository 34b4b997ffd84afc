/*
 * Fills the certificate editor from one database row and exports the certificate grid to a
 * semicolon-separated text file. LoadCertificate looks up a row by certificate number over the
 * connection held by SettingsBinder. It copies the row's columns into the form's controls by
 * position, and clears the editable fields when nothing matches. ExportCertificates asks for a
 * target file, hands it to a CertificateExporter, writes one line per filled grid row, then closes
 * the exporter. Dispose releases the designer components before the base form.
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
        /// Columns are read by their position in the SELECT list, so inserting or reordering a
        /// column there shifts every index used below. Columns read without an IsDBNull check must
        /// hold values, or GetString and the other typed getters throw.
        /// </summary>
        private void LoadCertificate(string aNumCertif)
        {
            SqlCeCommand Cmd = new SqlCeCommand("SELECT " +
                                                    "Temperature," +
                                                    "EchHumi," +
                                                    "EchTemp," +
                                                    "SerCond," +
                                                    "EchCond," +
                                                    "DelaiEnHumi," +
                                                    "SerTemp," +
                                                    "Erreur," +
                                                    "ErreurType," +
                                                    "SerCondUnit," +
                                                    "DelaiEnTemp," +
                                                    "Condition," +
                                                    "IHum," +
                                                    "ITemp," +
                                                    "Manifold," +
                                                    "DateVer," +
                                                    "Pavillon" +
                                                    " FROM " + DataModule.GCertifTable +
                                                    " WHERE NumCert=@NumCert", SettingsBinder.SqlConnection);
            Cmd.Parameters.AddWithValue("@NumCert", aNumCertif);

            SqlCeDataReader SqlDr = Cmd.ExecuteReader();
            Cmd.Dispose();
            if (SqlDr.Read())
            {
                certificateNumberBox.Text = SqlDr.GetString(15);
                // The read-only state and the isLocked flag come from embedded settings, not from
                // the row. Any nonzero value turns them on.
                certificateNumberBox.ReadOnly = EmbeddedDataReader.ReadInt(1941) != 0;
                isLocked = EmbeddedDataReader.ReadInt(1945) != 0;
                if (SqlDr.IsDBNull(11))
                {
                    descriptionTextBox.Text = "";
                }
                else
                {
                    descriptionTextBox.Text = SqlDr.GetString(11);
                }

                codeBox.Text = SqlDr.GetString(4);
                issuerTextBox.Text = SqlDr.GetString(12);
                if (SqlDr.IsDBNull(7))
                {
                    authorityTextBox.Text = "";
                }
                else
                {
                    authorityTextBox.Text = SqlDr.GetString(7);
                }

                amountTextBox.Text = SqlDr.GetString(13);
                datePicker.Value = SqlDr.GetDateTime(16);
                // A zero here selects the third combo entry. Any other number, for example 4,
                // searches for the first item starting with "4-". If no item matches, FindString
                // returns -1 and the combo is left with no selection.
                if (SqlDr.GetInt16(10) == 0)
                {
                    typeComboBox.SelectedIndex = 2;
                }
                else
                {
                    typeComboBox.SelectedIndex = typeComboBox.FindString(SqlDr.GetInt16(10).ToString() + "-");
                }

                if (SqlDr.IsDBNull(3))
                {
                    notesTextBox.Clear();
                }
                else
                {
                    notesTextBox.Text = SqlDr.GetString(3);
                }

                // Both branches close the reader before returning, so the clearing code further
                // down runs only when no row matched.
                if (SqlDr.IsDBNull(9))
                {
                    remarkTextBox.Clear();
                    SqlDr.Close();
                    return;
                }
                remarkTextBox.Text = SqlDr.GetString(9);
                SqlDr.Close();
                return;
            }
            // With no matching row, the editable fields are emptied and the type goes back to the
            // third entry. The certificate number box, date picker and isLocked keep whatever they
            // held before.
            SqlDr.Close();
            descriptionTextBox.Clear();
            codeBox.Clear();
            issuerTextBox.Clear();
            authorityTextBox.Clear();
            amountTextBox.Clear();
            notesTextBox.Clear();
            remarkTextBox.Clear();
            typeComboBox.SelectedIndex = 2;
        }

        private void ExportCertificates(object sender, EventArgs e)
        {
            CertificateExporter exporter = new CertificateExporter();
            SaveFileDialog SF = new SaveFileDialog();
            SF.RestoreDirectory = true;
            SF.DefaultExt = "txt";
            SF.Filter = "Fichier CSV (*.csv)|*.csv";
            if (SF.ShowDialog() == DialogResult.OK)
            {
                string Fic = SF.FileName;
                // The second argument comes from the embedded settings. When Open reports failure,
                // a warning that the file is protected or open elsewhere is shown, and nothing is
                // written.
                if (!exporter.Open(Fic, EmbeddedDataReader.ReadInt(2021)))
                {
                    MessageBox.Show("Le fichier est soit protégé en lecture ou ouvert par une autre application" +
                                    "\n " + "Veuillez le fermer ou changer le nom de fichier", "Attention !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // An empty line is written ahead of the data rows.
                string StrLigne = "";
                exporter.WriteLine(StrLigne);
                for (int j = 0; j < certificatesGrid.RowCount; j++)
                {
                    DataGridViewRow dgv = certificatesGrid.Rows[j];
                    // Rows with an empty first cell are skipped. In the rows that are kept, cells
                    // 1 to 5 must be non-null, or ToString throws.
                    if (dgv.Cells[0].Value != null)
                    {
                        // Even slots hold the six cell values and odd slots the separators. Cells
                        // "A" through "F" therefore become "A;B;C;D;E;F" followed by a carriage
                        // return and line feed.
                        string[] MyList = new string[12];
                        MyList[0] = dgv.Cells[0].Value.ToString();
                        MyList[1] = ";";
                        MyList[2] = dgv.Cells[1].Value.ToString();
                        MyList[3] = ";";
                        MyList[4] = dgv.Cells[2].Value.ToString();
                        MyList[5] = ";";
                        MyList[6] = dgv.Cells[3].Value.ToString();
                        MyList[7] = ";";
                        MyList[8] = dgv.Cells[4].Value.ToString();
                        MyList[9] = ";";
                        MyList[10] = dgv.Cells[5].Value.ToString();
                        MyList[11] = "\r\n";
                        StrLigne = string.Concat(MyList);
                        exporter.WriteLine(StrLigne);
                    }
                }

                // Close is reached only after every row is written. The completion message is
                // shown only after that.
                exporter.Close();
                MessageBox.Show("Exportation terminée", "Message", MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposes the designer-created components only when called with disposing set, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
