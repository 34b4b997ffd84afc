using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using CrystalDecisions.CrystalReports.Engine;
using Demo;
using Xunit;

namespace TapenScale.Tests
{
    public class CertificateTests : IDisposable
    {
        private const string Dut = "YESREPORT TYPE: 5NOREPORT DIVISION: StanleyREPORT NAME: Tape 5m (DUT-1)";
        private readonly FrmCertificates form;

        public CertificateTests()
        {
            Bench.OpenDatabase();
            SettingsBinder.AllowMeasuredValueEdit = true;
            Bench.Sql("INSERT INTO DUTManagement VALUES ('DUT-1', 0, 5, 'Stanley', 'Tape 5m', 'Good', '2024-05-02', '2024-06-03', 0.2, 'Class II', 0, 1.5, 1.5)");
            Bench.Sql("INSERT INTO DUTManagement VALUES ('DUT-2', 1, 1, NULL, 'Scale 1m', NULL, '2024-05-02', NULL, 0.1, NULL, 1, 0.5, 0.5)");
            for (int n = 1; n <= 3; n++)
                Bench.Sql("INSERT INTO MeasurementReadings VALUES ('DUT-1', " + n + ", " + n + ".001, " + n + ".003, NULL, NULL, NULL, NULL)");
            form = new FrmCertificates();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        private T Get<T>(string name)
        {
            return Bench.Get<T>(form, name);
        }

        private List<string> Items(string list)
        {
            return Get<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        private List<string> Grid()
        {
            return Get<DataGridView>("certificatesGrid").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
        }

        /// <summary>A certificate of DUT-1 on its first two readings, the third still waiting.</summary>
        private void Certified()
        {
            Bench.Sql("INSERT INTO Certificates VALUES ('CRT-1', 0, '2024-05-02', 'CAL/0001/06/2024-25', 'ACME', '1 Main St', 'PO-7', '2024-06-10', '2024-06-10 10:00:00', 84, 'J. Smith', 'DUT-1', 'C-01', 'Site 4')");
            Bench.Sql("UPDATE MeasurementReadings SET CertificateNo = 'CRT-1' WHERE NominalLength < 3");
        }

        private void Choose(string list, int index)
        {
            Get<ListBox>(list).SelectedIndex = index;
        }

        private void Fill(string code, string issuer, string authority, int type)
        {
            Get<TextBox>("codeBox").Text = code;
            Get<TextBox>("issuerTextBox").Text = issuer;
            Get<TextBox>("authorityTextBox").Text = authority;
            Get<ComboBox>("typeComboBox").SelectedIndex = type;
        }

        private List<string> Save()
        {
            return Bench.Run(() => Get<Button>("saveButton2").PerformClick());
        }

        [Fact]
        public void OpeningListsTheMeasuredDutsTheTypesAndTheReadingColumns()
        {
            Assert.Equal(new[] { Dut }, Items("CertificateListBox"));
            Assert.Equal(8, Get<ComboBox>("typeComboBox").Items.Count);
            Assert.Equal("82-Certificate Of Analysis", Get<ComboBox>("typeComboBox").Text);
            Assert.Equal(6, Get<DataGridView>("certificatesGrid").ColumnCount);
            Get<TabControl>("mainTabs").SelectedIndex = 1;
            Assert.True(Get<Button>("addButton").Visible);
        }

        [Fact]
        public void ChoosingADutListsItsCertificatesAndTheNewEntryWhileReadingsWait()
        {
            Choose("CertificateListBox", 0);
            Assert.Equal(new[] { "New certificate" }, Items("ItemListBox"));

            Certified();
            Choose("CertificateListBox", -1);
            Choose("CertificateListBox", 0);
            Assert.Equal(new[] { "CAL/0001/06/2024-25 (CRT-1)", "New certificate" }, Items("ItemListBox"));

            Bench.Sql("UPDATE MeasurementReadings SET CertificateNo = 'CRT-1'");
            Choose("CertificateListBox", -1);
            Choose("CertificateListBox", 0);
            Assert.Equal(new[] { "CAL/0001/06/2024-25 (CRT-1)" }, Items("ItemListBox"));
        }

        [Fact]
        public void ChoosingACertificateFillsItsReadingsAndFieldsAndTheNewEntryClearsThem()
        {
            Certified();
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            Assert.Equal(new[] { "1.000|1.001|1.003|||", "2.000|2.001|2.003|||" }, Grid());
            Assert.Equal("CAL/0001/06/2024-25", Get<TextBox>("certificateNumberBox").Text);
            Assert.True(Get<TextBox>("certificateNumberBox").ReadOnly);
            Assert.Equal("ACME|1 Main St|J. Smith|PO-7|C-01|Site 4|0|84-Sample Reception|2024-06-10",
                string.Join("|", new[] { "codeBox", "issuerTextBox", "authorityTextBox", "amountTextBox", "notesTextBox", "remarkTextBox", "descriptionTextBox" }
                    .Select(n => Get<TextBox>(n).Text)) + "|" + Get<ComboBox>("typeComboBox").Text + "|" + Get<DateTimePicker>("datePicker").Value.ToString("yyyy-MM-dd"));
            Assert.True(Get<Button>("saveButton").Enabled);

            Choose("ItemListBox", 1);
            Assert.Equal(new[] { "3.000|3.001|3.003|||" }, Grid());
            Assert.Equal("New certificate", Get<TextBox>("certificateNumberBox").Text);
            Assert.True(Get<TextBox>("certificateNumberBox").ReadOnly);
            Assert.Equal("||-1", Get<TextBox>("codeBox").Text + "|" + Get<TextBox>("authorityTextBox").Text + "|" + Get<ComboBox>("typeComboBox").SelectedIndex);
            Assert.False(Get<Button>("saveButton").Enabled);
        }

        [Fact]
        public void SavingNumbersANewCertificateTakesItsReadingsAndUpdatesAnExistingOne()
        {
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            Fill("ACME", "1 Main St", "J. Smith", 1);
            Get<TextBox>("notesTextBox").Text = "O'Neil";
            Assert.Empty(Save());

            DateTime now = DateTime.Now;
            int fy = now.Month > 3 ? now.Year : now.Year - 1;
            string number = "0001/" + now.ToString("MM") + "/" + fy + "-" + (fy + 1).ToString().Substring(2);
            string id = Bench.Rows("SELECT CertificateNo FROM Certificates", 1).Single();
            Assert.Matches(@"^CRT-1\d{6}\.\d{4}$", id);
            Assert.Equal(new[] { number + "|ACME|1 Main St|J. Smith|84|O'Neil|DUT-1|2024-05-02" },
                Bench.Rows("SELECT IssueNo, Customer, Address, Signatory, TypeCode, CustomerNo, DUTID, ReceivedOn FROM Certificates", 8));
            Assert.Equal(new[] { id, id, id }, Bench.Rows("SELECT CertificateNo FROM MeasurementReadings", 1));
            Assert.Equal(new[] { number + " (" + id + ")" }, Items("ItemListBox"));

            Bench.Sql("INSERT INTO CertificateSettings VALUES ('CAL')");
            Assert.Equal("CAL/0002/" + number.Substring(5), Bench.Call(form, "GenerateCertificateNumber"));

            Choose("ItemListBox", 0);
            Get<TextBox>("codeBox").Text = "ACME Ltd";
            Get<ComboBox>("typeComboBox").SelectedIndex = 2;
            Assert.Empty(Save());
            Assert.Equal(new[] { number + "|ACME Ltd|87" }, Bench.Rows("SELECT IssueNo, Customer, TypeCode FROM Certificates", 3));
        }

        [Fact]
        public void SavingAsksForEachRequiredFieldAndTakesATypedNumberWhenAllowed()
        {
            SettingsBinder.AllowCustomCertificateNo = true;
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            Assert.False(Get<TextBox>("certificateNumberBox").ReadOnly);
            Assert.Equal(new[] { "請輸入產品名稱!" }, Save());
            Fill("ACME", "", "", -1);
            Assert.Equal(new[] { "請輸入重量大小!" }, Save());
            Fill("ACME", "1 Main St", "", -1);
            Assert.Equal(new[] { "請確定用水構成是否是水及單價是否有填?" }, Save());
            Fill("ACME", "1 Main St", "J. Smith", -1);
            Assert.Equal(new[] { "請確定產品品質及水質是否有點選!" }, Save());
            Assert.Empty(Bench.Rows("SELECT * FROM Certificates", 1));

            Fill("ACME", "1 Main St", "J. Smith", 0);
            Get<TextBox>("certificateNumberBox").Text = "LAB-77";
            Assert.Empty(Save());
            Assert.Equal(new[] { "LAB-77|82" }, Bench.Rows("SELECT IssueNo, TypeCode FROM Certificates", 2));
        }

        [Fact]
        public void EditingAReadingRefusesANonNumberAndSavesTheValueOfThePickedRow()
        {
            Certified();
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            var grid = Get<DataGridView>("certificatesGrid");
            grid.Rows[1].Selected = true;
            Bench.Click(form, "OnSaveClick");
            Assert.Equal("2.001|Save", Get<TextBox>("attachmentTextBox").Text + "|" + Get<Button>("addButton").Text);

            Get<TextBox>("attachmentTextBox").Text = "2.0x";
            Assert.Equal(new[] { "Please enter a numeric value for the reading." }, Bench.Run(() => Bench.Click(form, "OnSaveClick")));
            Get<TextBox>("attachmentTextBox").Text = "2.004";
            Assert.Empty(Bench.Run(() => Bench.Click(form, "OnSaveClick")));
            Assert.Equal(new[] { "1.000|1.001|1.003|||", "2.000|2.004|2.003|||" }, Grid());
            Assert.Equal("Edit", Get<Button>("addButton").Text);
            Assert.Equal(new[] { "1|1.001", "2|2.004", "3|3.001" }, Bench.Rows("SELECT NominalLength, MeasuredValue1 FROM MeasurementReadings", 2));
        }

        [Fact]
        public void PrintingShowsTheCertificateFilledFromItsDutSettingsAndReadingMeans()
        {
            Certified();
            SettingsBinder.CompanyHeadNote = "Head note";
            SettingsBinder.TapeRefStandard = "Tape standard";
            SettingsBinder.TapeCalProcedure = "Tape procedure";
            SettingsBinder.MeasurementUncertainty = "0.2";
            SettingsBinder.UncertaintyLength = "1";
            SettingsBinder.PrimaryCalibration.RowEnabled = true;
            SettingsBinder.PrimaryCalibration.MasterID = "M-01";
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            ReportDocument report = null;
            for (int i = 0; i < 2; i++)
            {
                Assert.Empty(Bench.Run(() => Get<Button>("saveButton").PerformClick()));
                FrmPrintPreview preview = Application.OpenForms.OfType<FrmPrintPreview>().Single();
                report = Bench.Get<ReportDocument>(preview, "moReport");
                preview.Close();
            }

            string Text(string name) => ((TextObject)report.ReportDefinition.ReportObjects[name]).Text;
            Assert.Equal("Test Company|Test Address|Head note|Calibration of Measuring Tape|CAL/0001/06/2024-25|10-Jun-2024|10-Jun-2025",
                string.Join("|", new[] { "txtPhone", "txtFax", "txtEmail", "txtInstrument", "txtCertNo", "txtCertDate", "txtValidTo" }.Select(Text)));
            Assert.Equal("Name: Tape 5m|Make: Stanley|Spec: Class II|Length: 5 Mtr.|02-May-2024|03-Jun-2024|ACME|1 Main St|C-01|Site 4|J. Smith",
                string.Join("|", new[] { "txtDUTName", "txtMake", "txtSpec", "txtLength", "txtReceivedOn", "txtCalibratedOn", "txtCustomer", "txtAddress",
                    "txtCustomerNo", "txtSiteNo", "txtStAuth" }.Select(Text)));
            Assert.Equal("Tape standard|Tape procedure|M-01|NA|± 0.2 mm per 1 Mtr.",
                string.Join("|", new[] { "txtRefStandard", "txtPhotoName", "txtMasterID1", "txtMasterID2", "txtUncertainty" }.Select(Text)));
            Assert.Equal(new[] { "CRT-1|1|1.002", "CRT-1|2|2.002" }, Bench.Rows("SELECT CONo, NominalLength, Average FROM tFirms", 3));

            // where the decimal separator is a comma, the means are stored all the same
            Bench.InCulture("de-DE", () => Assert.Empty(Bench.Run(() => Get<Button>("saveButton").PerformClick())));
            Application.OpenForms.OfType<FrmPrintPreview>().Single().Close();
            Assert.Equal(new[] { "CRT-1|1|1.002", "CRT-1|2|2.002" }, Bench.Rows("SELECT CONo, NominalLength, Average FROM tFirms", 3));
        }

        [Fact]
        public void ExportWritesTheReadingsToTheChosenFileOrSaysWhenItCannotBeWritten()
        {
            Choose("CertificateListBox", 0);
            Choose("ItemListBox", 0);
            Get<TabControl>("mainTabs").SelectedIndex = 1;
            string file = Path.Combine(Path.GetTempPath(), "readings-" + Guid.NewGuid().ToString("N") + ".csv");
            List<string> Export(string name) => Bench.Run(() => Bench.Get<Button>(form, "browseButton").PerformClick(), f =>
            {
                var buttons = f.Controls.OfType<Button>().ToList();
                if (f.Text == "Save") f.DialogResult = DialogResult.OK;
                else if (f.GetType().Name == "DialogForm")
                {
                    f.Controls.OfType<ComboBox>().ElementAt(1).Text = name;
                    f.BeginInvoke((Action)(() => buttons.First(b => b.Text == "Save").PerformClick()));
                }
                else return false;
                return true;
            });

            Assert.Equal(new[] { "Exportation terminée" }, Export(file));
            Assert.Equal("1.000;1.001;1.003;;;\r\n2.000;2.001;2.003;;;\r\n3.000;3.001;3.003;;;\r\n", File.ReadAllText(file));

            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.Equal(new[] { "Le fichier est soit protégé en lecture ou ouvert par une autre application\n Veuillez le fermer ou changer le nom de fichier" },
                    Export(file).Where(t => !t.Contains("already exists")));
            }
            File.Delete(file);
        }
    }
}
